// Stand-in for the Tapjoy offerwall SDK, an ad service that is not rebuilt: it is connected on its
// own (a connect handler is told at once), a placement's content is ready when requested and shows,
// and a currency balance is kept in memory.
using System;
using System.Collections.Generic;

namespace TapjoyUnity
{
    public static class Tapjoy
    {
        static Action connectSuccess;
        static int balance;
        public static bool pushNotificationDisabled;
        public static readonly List<string> tracked = new List<string>();

        public static event Action OnConnectSuccess
        {
            add { connectSuccess += value; value(); }
            remove { connectSuccess -= value; }
        }
        public static event Action OnConnectFailure;
        public static event Action<string, int> OnAwardCurrencyResponse;
        public static event Action<string> OnAwardCurrencyResponseFailure;
        public static event Action<string, int> OnSpendCurrencyResponse;
        public static event Action<string> OnSpendCurrencyResponseFailure;
        public static event Action<string, int> OnGetCurrencyBalanceResponse;
        public static event Action<string> OnGetCurrencyBalanceResponseFailure;
        public static event Action<string, int> OnEarnedCurrency;

        /// <summary>
        /// Answers before returning and always names the currency "gem"; the Tapjoy SDK reports the
        /// balance through this event asynchronously, with the currency name coming from its
        /// server.
        /// </summary>
        public static void GetCurrencyBalance() { OnGetCurrencyBalanceResponse?.Invoke("gem", balance); }
        public static void AwardCurrency(int amount)
        {
            balance += amount;
            OnAwardCurrencyResponse?.Invoke("gem", balance);
        }
        public static void SpendCurrency(int amount)
        {
            if (amount > balance) { OnSpendCurrencyResponseFailure?.Invoke("balance too low"); return; }
            balance -= amount;
            OnSpendCurrencyResponse?.Invoke("gem", balance);
        }
        public static void ShowDefaultEarnedCurrencyAlert() { }
        public static void SetPushNotificationDisabled(bool disabled) { pushNotificationDisabled = disabled; }
        /// <summary>
        /// The user id is dropped in this stub, while the Tapjoy SDK sends it to its server.
        /// </summary>
        public static void SetUserID(string userId) { }

        public static void TrackEvent(string eventName, long value) { tracked.Add(eventName); }
        public static void TrackEvent(string category, string eventName, long value) { tracked.Add(eventName); }
        public static void TrackEvent(string category, string eventName, string parameter1, string parameter2, long value) { tracked.Add(eventName); }
        public static void TrackEvent(string category, string eventName, string parameter1, string parameter2, string value1name, long value1, string value2name, long value2, string value3name, long value3) { tracked.Add(eventName); }
        public static void TrackPurchase(string productId, string currencyCode, double productPrice, string campaignId) { tracked.Add(productId); }
        public static void TrackPurchaseInGooglePlayStore(string skuDetails, string purchaseData, string dataSignature, string campaignId) { tracked.Add(skuDetails); }
    }

    public class TJActionRequest
    {
        public void Completed() { }
    }

    public class TJPlacement
    {
        public static event Action<TJPlacement> OnRequestSuccess;
        public static event Action<TJPlacement, string> OnRequestFailure;
        public static event Action<TJPlacement> OnContentReady;
        public static event Action<TJPlacement> OnContentShow;
        public static event Action<TJPlacement> OnContentDismiss;
        public static event Action<TJPlacement, TJActionRequest, string> OnPurchaseRequest;
        public static event Action<TJPlacement, TJActionRequest, string, int> OnRewardRequest;
        public static event Action<TJPlacement> OnVideoStart;
        public static event Action<TJPlacement, string> OnVideoError;
        public static event Action<TJPlacement> OnVideoComplete;

        bool ready;
        public readonly string name;

        TJPlacement(string name) { this.name = name; }
        public static TJPlacement CreatePlacement(string name) { return new TJPlacement(name); }

        public void RequestContent()
        {
            ready = true;
            OnRequestSuccess?.Invoke(this);
            OnContentReady?.Invoke(this);
        }
        public bool IsContentAvailable() { return ready; }
        public bool IsContentReady() { return ready; }
        /// <summary>
        /// Only OnContentShow is raised; OnContentDismiss never fires here, unlike the SDK, which
        /// raises it when the user closes the content.
        /// </summary>
        public void ShowContent()
        {
            OnContentShow?.Invoke(this);
        }
    }

    public abstract class TapjoyRuntimeCallbacks
    {
        public virtual string GetFyberUserId() { return null; }
    }
}

namespace TapjoyUnity.Internal
{
    using UnityEngine.SceneManagement;

    /// <summary>Not Android: installing the Java binding does nothing.</summary>
    public static class ApiBindingAndroid
    {
        public static void Install() { }
    }

    /// <summary>The hooks the SDK reads the engine through.</summary>
    public static class UnityDependency
    {
        public static Func<int> sceneCount;
        public static Func<UnityCompat.SceneCompat> GetActiveScene;
        public static Func<int, UnityCompat.SceneCompat> GetSceneAt;
        public static Func<object, string> ToJson;
        public static void OnActiveSceneChanged(UnityCompat.SceneCompat oldScene, UnityCompat.SceneCompat newScene) { }
        public static void OnSceneLoaded(UnityCompat.SceneCompat scene, int mode) { }
        public static void OnSceneUnloaded(UnityCompat.SceneCompat scene) { }
    }

    public static class UnityCompat
    {
        public class SceneCompat
        {
            public SceneCompat(Scene scene, bool isValid, int buildIndex, string name, string path) { }
        }
    }
}
