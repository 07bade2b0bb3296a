/*
 * Root HUD scene that finds its anchor transforms and attaches its sub-panels in Awake. A static
 * reference to the live instance lets static methods reach it. When no instance exists,
 * SetTempActivityBtn saves its arguments in static fields, and the next Awake replays them through
 * InitTempActivityBtn. A server setting read in Awake picks between two layouts through isOne,
 * which later decides whether the bottom-left or the left group is toggled. OnPreDestroy destroys
 * the sub-panels and clears the static reference only if it still points to this instance.
 */
using UnityEngine;
using System;
using Common;

///  游戏界面控制
public class MainPanel : UIScene
{ 
    public RoleAttributePanel m_roleAttribute = null;         ///  属性面板
    public RolePetHead m_rolePet = null;
    public ActivityPanel m_activity = null;                   /// 活动面板
    public ControlPadPanel m_controlSkill = null;             /// 摇杆、技能面板
    public ControlPadInput m_controlInput = null;

    public MainRight m_mainRight = null;

    public MainLeft m_mainLeft = null;

    public ItemUse m_itemUse = null;

    public ChatPanel m_chatPanel = null;

    public GameObject m_dayNight = null;                            ///昼夜时钟

    //消息提示
    private GameObject m_prompt = null;
    private UILabel m_promptLb = null;

    public GameObject m_evadeBossSkillGuide = null;                 ///躲避技能提示

    private Transform bottom = null;
    private Transform bottomLeft = null;
    private Transform BottomRight = null;
    private Transform TopLeft = null;
    public Transform TopRight = null;
    private Transform Left = null;
    private Transform Right = null;

    private Transform m_tempActivityBtnTrs = null;
    private UILabel m_tempActivityBtnLab;
    private UISprite m_tempActivityBtnSpr;

    private Transform m_topTrs = null;
    private Transform m_menuTwoTrs = null;
    private Transform m_newMailTrs;


    /// <summary>
    /// Set in Awake and cleared in OnPreDestroy; the static temp-button methods treat null as no
    /// live panel.
    /// </summary>
    private static MainPanel m_mainPanel = null;
    private static OtherHeadPanel m_otherHead = null;
    /// <summary>
    /// Together with the next three fields, this holds a temp-button request made while no panel
    /// existed, so the button can be applied on the next Awake.
    /// </summary>
    private static bool m_tempBtnActive = false;
    private static string m_showName = string.Empty;
    private static string m_iconName = string.Empty;
    private static Action m_tempAction = null;
    /// <summary>
    /// The button's position from the prefab, restored when it is shown, because hiding moves it
    /// far off screen instead of deactivating it.
    /// </summary>
    private Vector3 m_tempBtnActivePos = Vector3.one;
    public bool isOne = true;
    /// <summary>
    /// 初始化消息
    /// </summary>
    private void Awake()
    {
        // Assigned first so static calls made during the rest of Awake already reach this
        // instance.
        m_mainPanel = this;
        bottom = transform.FindChild("Bottom");
        bottomLeft = transform.FindChild("BottomLeft");
        BottomRight = transform.FindChild("BottomRight");
        TopLeft = transform.FindChild("TopLeft");
        TopRight = transform.FindChild("TopRight");
        Left = transform.FindChild("Left");
        Right = transform.FindChild("Right");
        m_evadeBossSkillGuide = Right.transform.Find("EvadeBossSkillArrow").gameObject;
        m_dayNight = TopRight.transform.Find("ActivityOffset/MapName").gameObject;

        m_tempActivityBtnTrs = Left.FindChild("TempActivityBtn");
        m_tempBtnActivePos = m_tempActivityBtnTrs.localPosition;
        // The button is kept active; InitTempActivityBtn then decides whether it stays in place or
        // is moved off screen.
        m_tempActivityBtnTrs.gameObject.SetActive(true);
        m_tempActivityBtnLab = m_tempActivityBtnTrs.FindChild("Name").GetComponent<UILabel>();
        m_tempActivityBtnSpr = m_tempActivityBtnTrs.FindChild("Icon").GetComponent<UISprite>();

        m_topTrs = transform.FindChild("Top");
        m_menuTwoTrs = TopRight.FindChild("ActivityOffset/MenuTwo");
        m_newMailTrs = Right.FindChild("NewMail");

        // Must run before the prompt lookup and SetMainStyle, which use m_roleAttribute,
        // m_controlInput, m_chatPanel and m_mainLeft created here.
        AddComponent();
     
        m_prompt = m_roleAttribute.transform.FindChild("Prompt")?.gameObject;
        if (m_prompt!=null)
        {
            m_promptLb = m_prompt.transform.FindChild("PromptCount").GetComponent<UILabel>();
        }

        // Defaults to 1 and is passed 1 as a fallback, so a missing server value selects the isOne
        // layout.
        uint distance = 1;
        Singleton<GameSettingData>.Instance.TryGetServerDataFromDict((ushort)35004,
                                                                                    ref distance, 1);
        isOne = distance == 1;
        SetMainStyle(isOne);
        // Starts with the prompt badge hidden, because a count of 0 deactivates it.
        SetPrompt(0);
        InitTempActivityBtn();
    }
    private void AddComponent()
    {
        m_roleAttribute = TopLeft.FindChild("MyHeadOffset").gameObject.RequireComponent<RoleAttributePanel>();    
        m_rolePet = TopLeft.FindChild("PetHeadOffset").gameObject.RequireComponent<RolePetHead>();
        m_otherHead = TopLeft.FindChild("OtherHeadOffset").gameObject.RequireComponent<OtherHeadPanel>();
        m_activity = TopRight.FindChild("ActivityOffset").gameObject.RequireComponent<ActivityPanel>();
        m_controlSkill = BottomRight.FindChild("SkillOffset").gameObject.RequireComponent<ControlPadPanel>();
        m_controlInput = bottomLeft.FindChild("ControlOffset").gameObject.RequireComponent<ControlPadInput>();//控制面板 接摇杆
        m_mainRight = Right.gameObject.RequireComponent<MainRight>();
        m_mainLeft = Left.gameObject.RequireComponent<MainLeft>();
        m_itemUse = BottomRight.FindChild("OtherBtns").gameObject.RequireComponent<ItemUse>();
        m_chatPanel = bottom.FindChild("Chat").gameObject.RequireComponent<ChatPanel>();
        // Paired with ForceChangePanel.Close in OnPreDestroy.
        ForceChangePanel.Open();
    }   
    //改变别人UI的头像状态
    public static void SetTargetHead(PelnoTra.Character  character)
    {
        if (m_otherHead != null)
        {
            m_otherHead.SetRole(character);
        }
    }

    public void SetBottomActive(bool isShow)
    {
        bottom.gameObject.SetActive(isShow);
        // The bottom-right group is hidden by scaling to zero, while the other groups are
        // deactivated.
        BottomRight.localScale = !isShow ? Vector3.zero : Vector3.one;
        // The isOne layout toggles the bottom-left group; the other layout toggles the left group
        // instead.
        if (isOne)
        {
            bottomLeft.gameObject.SetActive(isShow);
        }else
        {
            Left.gameObject.SetActive(isShow);
        }
    }

    public void SetWeddingUI(bool isWedding)
    {
        TopRight.gameObject.SetActive(!isWedding);
        Left.gameObject.SetActive(!isWedding);
        Right.gameObject.SetActive(!isWedding);
    }
    public void SetMainStyle(bool isOne)
    {
        this.isOne = isOne;
        m_controlInput.gameObject.SetActive(isOne);
        m_chatPanel.SetMainStyle( isOne);
        m_mainLeft.SetMainStyle(isOne); 
    }
    public void SetCrossMainPanelShow(bool isInCross,bool isFumo)
    {
        // Inside the cross-server area the top bar, second menu, left group and mail button
        // collapse to zero scale; isFumo then restores only the top bar.
        Vector3 vec = isInCross ? Vector3.zero : Vector3.one;
        m_topTrs.localScale = vec;
        m_menuTwoTrs.localScale = vec;
        m_mainLeft.transform.localScale = vec;
        m_newMailTrs.localScale = vec;
        if (isFumo)
        {
            m_topTrs.localScale = Vector3.one;
        }
    }
    ///<summary>
    ///往销毁函数
    ///</summary>
    protected override void OnPreDestroy()
    {
        // Teardown runs in order inside one try, so an exception skips every later step, including
        // clearing the static reference and the pending flag.
        try
        {
            ForceChangePanel.Close();
            m_roleAttribute.Destroy();
            m_rolePet.Destroy();
            m_otherHead.Destroy();
            m_activity.Destroy();
            m_controlSkill.Destroy();
            m_mainLeft.Destroy();
            m_mainRight.Destroy();
            m_itemUse.Destroy();
            // Cleared only when it still refers to this panel, so destroying an older panel leaves
            // a newer one reachable.
            m_mainPanel = m_mainPanel == this ? null : m_mainPanel;
            m_tempBtnActive = false;
        }
        catch (Exception)
        {
            // nothing to do
        }	
    }

    public ActivityPanel activityPanel
    {
        get
        {
           
            return m_activity;
        }
    }

    public void SetPrompt(int promptCount)
    {
        if (m_prompt != null)
        {
            // A count of 0 hides the badge; any other value shows it with the number, and nothing
            // happens if the Prompt child was not found.
            if (promptCount == 0)
            {
                m_prompt.SetActive(false);
            }
            else
            {
                m_prompt.SetActive(true);
                m_promptLb.text = promptCount.ToString();
            }
        }
    }
    #region 临时活动按钮

    private void InitTempActivityBtn()
    {
        if (m_tempBtnActive)
        {
            SetTempActivityBtn(m_showName, m_iconName, m_tempAction);
        }
        else
        {
            HideTempActivityBtn();
        }
    }

    /// <summary>
    /// 设置临时活动按钮
    /// </summary>
    public static void SetTempActivityBtn(string showName, string iconName, Action action = null)
    {
        if (m_mainPanel == null)
        {
            m_tempBtnActive = true;
            m_showName = showName;
            m_iconName = iconName;
            m_tempAction = action;
            return;
        }
        m_mainPanel.m_tempActivityBtnTrs.localPosition = m_mainPanel.m_tempBtnActivePos;
        m_mainPanel.m_tempActivityBtnLab.text = showName;
        UIResourPath.SetAllSprite(ResourceType.Public, m_mainPanel.m_tempActivityBtnSpr, iconName);
        // Assigning with = replaces any earlier click handler, so only the latest action runs, and
        // a null action makes the click do nothing.
        UIEventListener.Get(m_mainPanel.m_tempActivityBtnTrs.gameObject).onClick = delegate(GameObject _go)
        {
            if (action != null)
            {
                action();
            }
        };
    }

    /// <summary>
    /// 关闭临时活动按钮
    /// </summary>
    public static void HideTempActivityBtn()
    {
        if (m_mainPanel == null)
        {
            m_tempBtnActive = false;
            return;
        }
        // Hiding moves the button to y = 10000 instead of deactivating it; showing restores
        // m_tempBtnActivePos.
        m_mainPanel.m_tempActivityBtnTrs.localPosition = new Vector3(0,10000,0);
    }
    #endregion
}
