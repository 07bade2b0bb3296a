// Stand-in for the platform billing SDK (the store's payment dialog): there is no store here, so
// every payment answers unpaid. Only a test's own call may set testAnswerPaid.
using System;
using UnityEngine;

public static class BillingSDK
{
    /// <summary>What Pay answers; false (unpaid) unless a test sets it.</summary>
    internal static bool testAnswerPaid = false;

    public static void Pay(string productId, Action<bool> onResult)
    {
        Debug.Log("BillingSDK.Pay " + productId + ": " + (testAnswerPaid ? "paid" : "unpaid"));
        if (onResult != null)
        {
            onResult(testAnswerPaid);
        }
    }
}
