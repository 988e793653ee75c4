// Stands in for the store plug-in's purchase button (plain stand-in for billing): every purchase answers unpaid.
using UnityEngine;
using UnityEngine.Purchasing;

namespace HyperStore
{
    public class StoreProduct : MonoBehaviour
    {
        /// <summary>Store id of the product this button buys; one of HyperStoreManager.ProductIDs.</summary>
        public string productID; // stand-in only

        /// <summary>Nothing can be paid here: the purchase answers unpaid.</summary>
        public void BuyProductID()
        {
            Debug.Log("Purchase of " + productID + " not paid (no billing service)");
            if (HyperStoreManager.failCall != null) HyperStoreManager.failCall(new Product(productID));
        }
    }
}
