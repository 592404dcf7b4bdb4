// Plain stand-in for the billing service (InAppController), an outside service that is not
// rebuilt here. It always answers unpaid: a purchase is logged as not paid and changes nothing,
// and a restore restores nothing. Left out: any store, product list or receipt.
using UnityEngine;

public class InAppController
{
    public static InAppController Instance { get; } = new InAppController();

    public void BuyInAppProduct(int index) => Debug.Log("InApp: product " + index + " was not paid; nothing changes");

    public void RestorePurchases() => Debug.Log("InApp: no purchase to restore");
}
