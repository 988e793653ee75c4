// Stands in for the store plug-in's purchase button (plain stand-in for billing): every purchase answers unpaid
// unless a test has called HyperStoreManager.PayNextPurchaseForTest.
using UnityEngine;
using UnityEngine.Purchasing;

namespace HyperStore
{
    public class StoreProduct : MonoBehaviour
    {
        /// <summary>Store id of the product this button buys; one of HyperStoreManager.ProductIDs.</summary>
        public string productID; // stand-in only

        /// <summary>Nothing can be paid here: the purchase answers unpaid, unless a test's own call had the next
        /// one answer paid.</summary>
        public void BuyProductID()
        {
            if (HyperStoreManager.payNext)
            {
                HyperStoreManager.payNext = false;
                Debug.Log("Purchase of " + productID + " paid (a test's call)");
                if (HyperStoreManager.successCall != null) HyperStoreManager.successCall(new Product(productID));
                return;
            }
            Debug.Log("Purchase of " + productID + " not paid (no billing service)");
            if (HyperStoreManager.failCall != null) HyperStoreManager.failCall(new Product(productID));
        }
    }
}
