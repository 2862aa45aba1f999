using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// In-app purchases through the store. Only a completed purchase or a restore of the all-levels
/// product unlocks the game.
/// </summary>
public static class Products
{
    // The end of the all-levels product's id, the one product Menu.buyLevels asks for.
    const string ALL_LEVELS = ".all_levels";

    /// <summary>
    /// The store answers each request in its callback, so there is nothing to set up.
    /// </summary>
    public static void init()
    {
    }

    /// <summary>
    /// Nothing is polled: answers come through the callbacks.
    /// </summary>
    public static void update()
    {
    }

    public static void purchase(string productId)
    {
        Menu.showLoading();
        Store.Purchase(productId, (id, completed) =>
        {
            Menu.endLoading();
            if (completed)
                granted(id);
            else
                Debug.Log("Purchase of " + id + " not completed");
        });
    }

    public static void restorePurchases()
    {
        Store.RestoreTransactions(granted);
    }

    static void granted(string productId)
    {
        if (productId.EndsWith(ALL_LEVELS))
            Menu.unlockAllPacks();
    }
}
