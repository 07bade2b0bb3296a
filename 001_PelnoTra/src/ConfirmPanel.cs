using UnityEngine;

/// <summary>
/// A question or notice with an OK and, for a question, a cancel button. The callback gets true for
/// OK and false for cancel. A question with a time limit counts the seconds down and, when they run
/// out, closes and answers timeoutIsOk.
/// </summary>
public class ConfirmPanel : UIScene
{
    public delegate void CallbackDelegate(bool isOk);

    private const string k_path = "UI/Panel/Common/ConfirmPanel";

    private UILabel m_content;
    private UILabel m_time;
    private GameObject m_okBtn;
    private GameObject m_cancelBtn;
    private CallbackDelegate m_callback;
    private bool m_timeoutIsOk;
    private int m_timeLeft;

    /// <summary>A notice with an OK button only.</summary>
    public static ConfirmPanel OpenWith(string content, CallbackDelegate cb)
    {
        return OpenWith(content, Singleton<Locale.TextManager>.Instance.GetTextConfirm(), null, cb, 0, false);
    }

    /// <summary>
    /// cancelText null shows no cancel button; timeWait above 0 is the time limit in seconds.
    /// </summary>
    public static ConfirmPanel OpenWith(string content, string okText, string cancelText, CallbackDelegate cb, int timeWait, bool timeoutIsOk)
    {
        ConfirmPanel panel = Singleton<Common.UIManager>.Instance.OpenScene<ConfirmPanel>(k_path, false, true);
        panel.m_content.text = content;
        panel.m_okBtn.transform.Find("Label").GetComponent<UILabel>().text = okText;
        panel.m_cancelBtn.SetActive(cancelText != null);
        if (cancelText != null)
        {
            panel.m_cancelBtn.transform.Find("Label").GetComponent<UILabel>().text = cancelText;
        }
        panel.m_callback = cb;
        panel.m_timeoutIsOk = timeoutIsOk;
        panel.m_timeLeft = timeWait;
        panel.m_time.text = (timeWait > 0) ? timeWait.ToString() : string.Empty;
        if (timeWait > 0)
        {
            panel.InvokeRepeating("CountDown", 1f, 1f);
        }
        return panel;
    }

    void Awake()
    {
        m_content = transform.Find("Content").GetComponent<UILabel>();
        m_time = transform.Find("Time").GetComponent<UILabel>();
        m_okBtn = transform.Find("OkBtn").gameObject;
        m_cancelBtn = transform.Find("CancelBtn").gameObject;
        UIEventListener.Get(m_okBtn).onClick = OnOk;
        UIEventListener.Get(m_cancelBtn).onClick = OnCancel;
    }

    void CountDown()
    {
        m_timeLeft--;
        m_time.text = m_timeLeft.ToString();
        if (m_timeLeft <= 0)
        {
            Answer(m_timeoutIsOk);
        }
    }

    void OnOk(GameObject go)
    {
        Answer(true);
    }

    void OnCancel(GameObject go)
    {
        Answer(false);
    }

    /// <summary>Closes the panel, then runs the callback once.</summary>
    private void Answer(bool isOk)
    {
        CancelInvoke();
        CallbackDelegate callback = m_callback;
        m_callback = null;
        Singleton<Common.UIManager>.Instance.CloseScene(this, true);
        if (callback != null)
        {
            callback(isOk);
        }
    }
}
