// Stand-in for the UI toolkit's widgets and panels (NGUI: UIWidget, UILabel, UISprite, UITexture,
// UIAtlas, UIFont, UIPanel, UIRoot, UIAnchor): they hold what the screens set on them; nothing is drawn.
using UnityEngine;

public partial class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    [SerializeField] private Color mColor = Color.white;
    [SerializeField] private Pivot mPivot = Pivot.Center;
    [SerializeField] private int mWidth = 100;
    [SerializeField] private int mHeight = 100;
    [SerializeField] private int mDepth;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    /// <summary>
    /// Width and height are stored as given, zero or negative too, while NGUI's widget raises
    /// either one to its minimum size.
    /// </summary>
    public int width
    {
        get { return mWidth; }
        set { mWidth = value; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }
}

public partial class UILabel : UIWidget
{
    [SerializeField] private string mText = string.Empty;

    public string text
    {
        get { return mText; }
        set { mText = value ?? string.Empty; }
    }
}

public partial class UISprite : UIWidget
{
    [SerializeField] private UIAtlas mAtlas;
    [SerializeField] private string mSpriteName = string.Empty;
    [SerializeField] private float mFillAmount = 1f;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}

public partial class UITexture : UIWidget
{
    [SerializeField] private Texture mTexture;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }
}

// An atlas or a font is art; the stand-in's are blank.
public partial class UIAtlas : MonoBehaviour
{
}

public partial class UIFont : MonoBehaviour
{
}

public partial class UIPanel : MonoBehaviour
{
    [SerializeField] private Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] private Vector2 mClipOffset = Vector2.zero;

    // The clipped area: centre x, y, then width (z) and height (w).
    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }
}

public partial class UIRoot : MonoBehaviour
{
    public int manualWidth = 1280;
    public int manualHeight = 720;
}

public partial class UIAnchor : MonoBehaviour
{
    public Camera uiCamera;
}
