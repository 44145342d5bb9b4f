// Stand-in for the in-app store (Unity IAP and the game's PurchaseManager over it): no store is reached
// and the store answers unpaid, so nothing is bought unless a test's own call completes a purchase.
using System;
using System.Collections.Generic;
using UnityEngine.Purchasing;

namespace UnityEngine.Purchasing
{
    public class ProductDefinition
    {
        public string id;
    }

    public class Product
    {
        public ProductDefinition definition;
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }
}

public static class PurchaseManager
{
    public static event Action<PurchaseEventArgs> OnPurchaseNonConsumable;

    /// <summary>The products bought; empty but for a test's own call.</summary>
    static readonly HashSet<string> bought = new HashSet<string>();

    public static bool CheckBuyState(string id) => bought.Contains(id);

    /// <summary>What the store does once a payment has gone through. Only a test calls it.</summary>
    public static void CompletePurchase(string id)
    {
        bought.Add(id);
        OnPurchaseNonConsumable?.Invoke(new PurchaseEventArgs { purchasedProduct = new Product { definition = new ProductDefinition { id = id } } });
    }
}
