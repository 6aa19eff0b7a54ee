// Stand-in for Unity IAP, a billing service that is not rebuilt: it initializes with the products it
// is given, and every purchase answers unpaid (OnPurchaseFailed) unless a test's own call marks the
// next purchase paid; no key, receipt, date or setting passes it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable }
    public enum InitializationFailureReason { }
    public enum PurchaseFailureReason { PaymentDeclined }
    public enum PurchaseProcessingResult { Complete }

    public static class GooglePlay
    {
        public const string Name = "GooglePlay";
    }

    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        readonly Dictionary<string, string> ids = new Dictionary<string, string>();
        public void Add(string id, params string[] stores) { foreach (var s in stores) ids[s] = id; }
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return ids.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Product
    {
        internal Product(string id) { this.id = id; }
        internal readonly string id;
        /// <summary>
        /// Always true in this stub, whereas Unity IAP reports false for a product the store did
        /// not make available.
        /// </summary>
        public bool availableToPurchase { get { return true; } }
        public string receipt { get; internal set; }
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) { return all.FirstOrDefault(p => p.id == id); }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product product) { purchasedProduct = product; }
        public Product purchasedProduct { get; }
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreExtension { }
    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<string> ids = new List<string>();
        public static ConfigurationBuilder Instance(StandardPurchasingModule module) { return new ConfigurationBuilder(); }
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            ids.Add(id);
            return this;
        }
    }

    /// <summary>The receipt the store hands back: which store, and its own payload.</summary>
    [Serializable]
    public class UnifiedReceipt
    {
        public string Store, Payload;
    }

    [Serializable]
    public class UnityChannelPurchaseReceipt
    {
        public string storeSpecificId, transactionId, orderQueryToken, signature, json;
    }

    public static class UnityPurchasing
    {
        static bool payNext;
        static readonly Dictionary<string, string> issued = new Dictionary<string, string>();

        /// <summary>A test's own call: the next purchase is paid.</summary>
        public static void TestPayNextPurchase() { payNext = true; }

        /// <summary>The store's receipt check, for the backend stand-in: true once for the signature
        /// and purchase data of a paid purchase this store issued.</summary>
        internal static bool Redeem(string signature, string json)
        {
            return signature != null && issued.TryGetValue(signature, out string paid) && paid == json && issued.Remove(signature);
        }

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new Store(listener);
            store.products.all.AddRange(builder.ids.Select(id => new Product(id)));
            // OnInitialized is called before Initialize returns, and OnInitializeFailed is never
            // called here; Unity IAP initializes asynchronously.
            listener.OnInitialized(store, store);
        }

        class Store : IStoreController, IExtensionProvider
        {
            readonly IStoreListener listener;
            public Store(IStoreListener listener) { this.listener = listener; }
            public ProductCollection products { get; } = new ProductCollection();
            /// <summary>
            /// Gives default(T), which is null for the extension interfaces, where Unity IAP
            /// returns an extension object for the requested interface.
            /// </summary>
            public T GetExtension<T>() where T : IStoreExtension { return default(T); }

            public void InitiatePurchase(Product product)
            {
                if (!payNext)
                {
                    listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                    return;
                }
                payNext = false;
                string order = Guid.NewGuid().ToString("N");
                var payload = new UnityChannelPurchaseReceipt
                {
                    storeSpecificId = product.id, transactionId = order, orderQueryToken = order, signature = order,
                    json = JsonUtility.ToJson(new GPurchaseData { orderId = order, productId = product.id })
                };
                issued[order] = payload.json;
                product.receipt = JsonUtility.ToJson(new UnifiedReceipt { Store = GooglePlay.Name, Payload = JsonUtility.ToJson(payload) });
                // The PurchaseProcessingResult is ignored here, whereas in Unity IAP a Pending
                // result keeps the transaction open until the purchase is confirmed.
                listener.ProcessPurchase(new PurchaseEventArgs(product));
            }
        }

        [Serializable]
        class GPurchaseData
        {
            public string orderId, productId;
        }
    }
}
