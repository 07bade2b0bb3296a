using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every screen. Common.UIManager opens a screen from its layout and adds the screen's
/// component to it; Start runs OnStart, and when the screen's object is destroyed OnPreDestroy
/// runs and the manager forgets the screen. Screens keep the textures they load at run time in
/// m_dynaUsedTextures and release them in OnPreDestroy.
/// </summary>
public class UIScene : MonoBehaviour
{
    protected List<Texture2D> m_dynaUsedTextures = new List<Texture2D>();

    protected void Start()
    {
        OnStart();
    }

    protected virtual void OnStart()
    {
    }

    protected virtual void OnPreDestroy()
    {
    }

    protected void AddDynaUsedTextures(Texture2D texture)
    {
        m_dynaUsedTextures.Add(texture);
    }

    void OnDestroy()
    {
        OnPreDestroy();
        Common.UIManager.Instance.ForgetScene(this);
    }
}
