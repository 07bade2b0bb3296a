using System.Collections.Generic;
using Common;
using Locale;
using UnityEngine;

/// <summary>
/// The kinds of pay lists the platform pushes (TPayData lists).
/// </summary>
public enum TRechargeType
{
    packs,
}

/// <summary>
/// One entry of a platform pay list: its price after the discount.
/// </summary>
public class TPayData
{
    public float discount_price;
}

/// <summary>
/// The recharge screen (real money for diamonds): PayBtn asks the platform's billing for the
/// payment and Status shows its answer; CloseBtn closes. The client grants nothing: the server
/// sends the role's new diamonds (GS2U_PlayerWealth) once it has the payment.
/// </summary>
public class RechargePanel : UIScene
{
    public const string Path = "UI/Panel/RechargePanel";
    private const string k_productId = "diamonds";

    private UILabel m_status;

    public static RechargePanel Open()
    {
        return Singleton<UIManager>.Instance.OpenScene<RechargePanel>(Path, true, true, true);
    }

    void Awake()
    {
        m_status = transform.Find("Status").GetComponent<UILabel>();
        m_status.text = string.Empty;
        UIEventListener.Get(transform.Find("PayBtn").gameObject).onClick = OnClickPay;
        UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClickClose;
    }

    private void OnClickPay(GameObject go)
    {
        BillingSDK.Pay(k_productId, OnPayResult);
    }

    private void OnPayResult(bool paid)
    {
        m_status.text = TextManager.GetText_S(paid ? TextDef.Recharge_Paid : TextDef.Recharge_NotPaid);
    }

    private void OnClickClose(GameObject go)
    {
        Singleton<UIManager>.Instance.CloseScene(this, true);
    }
}
