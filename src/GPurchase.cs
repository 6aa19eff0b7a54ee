/*
 * Serializable purchase record, with purchaseTime and purchaseState held as doubles.
 */
using System;
[System.Serializable]
public class GPurchase
{
    public string orderId;
    public string packageName;
    public string productId;
    public double purchaseTime;
    public double purchaseState;
    public string purchaseToken;
}
