// Stands in for the store plug-in's manager (plain stand-in for billing): every purchase answers unpaid unless a test
// has called PayNextPurchaseForTest; the club subscription is off.
using System;
using UnityEngine;
using UnityEngine.Purchasing;

namespace HyperStore
{
    public class HyperStoreManager : MonoBehaviour
    {
        public static HyperStoreManager instance;

        public static Action<Product> successCall;
        public static Action<Product> failCall;

        /// <summary>
        /// The store catalogue; a product's index is its position here. GemDogSpecialDeals expects the deals
        /// giving 90, 185 and 360 gems at indexes 8, 9 and 10. The other ids are placeholders.
        /// </summary>
        public static readonly string[] ProductIDs = // stand-in only
        {
            "product_0", "product_1", "product_2", "product_3", "product_4", "product_5", "product_6", "product_7",
            "gemdog_deal_90", "gemdog_deal_185", "gemdog_deal_360"
        };

        void Awake()
        {
            instance = this;
        }

        /// <summary>Index of the product in ProductIDs, or -1 when the id is not in the catalogue.</summary>
        public static int GetIndexWithID(Product product)
        {
            return Array.IndexOf(ProductIDs, product.id);
        }

        public bool IsGemDogClubSbscribed()
        {
            return false;
        }

        /// <summary>Whether the next purchase answers paid; only PayNextPurchaseForTest sets it.</summary>
        internal static bool payNext; // stand-in only

        /// <summary>A test's own call, made before the purchase: the next purchase answers paid.</summary>
        public static void PayNextPurchaseForTest() // stand-in only
        {
            payNext = true;
        }
    }
}
