/*
 * Runs two ad services from one persistent component: Unity Ads rewarded video, and a Tapjoy
 * placement with currency and event tracking. Callers reach it through Instance, which finds or
 * creates the object, and init must run before Unity Ads can have anything ready. ShowAd picks one
 * of three result handlers by a string key. On a finished view each handler bumps the same
 * achievement and daily-challenge counters, then passes the key to MainManager.AdsView. Tapjoy
 * events are wired in OnEnable and unwired in OnDisable; a connect success creates the placement
 * and preloads content, and IsRequestShow decides whether ready content is shown.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsMgr : MonoBehaviour
{
    /// <summary>
    /// Passed as the test-mode flag to Advertisement.Initialize; as a public serialized field, a
    /// value set in the Inspector overrides this default.
    /// </summary>
    public bool IsTestMode = false;
    //앱 ID
    public string GameId = "YOUR_UNITY_ADS_GAME_ID";

    /// <summary>
    /// The placement for every Advertisement.Show call, whichever result handler ShowAd picks.
    /// </summary>
    public string placementID = "rewardedVideo";
    /// <summary>
    /// Backing field for Instance, set by Awake or by the first Instance lookup; Awake compares
    /// against it to spot a second copy.
    /// </summary>
    static AdsMgr m_inst = null;
    
    /// <summary>
    /// Returns the cached component, else the first AdsMgr found in loaded scenes, else a new
    /// GameObject with one added, whose Awake then sets m_inst and marks it DontDestroyOnLoad.
    /// </summary>
    public static AdsMgr Instance
    {
        get
        {
            if (m_inst == null)
            {
                m_inst = FindObjectOfType<AdsMgr>();

                if (m_inst == null)
                {
                    var go = new GameObject("AdsMgr");
                    m_inst = go.AddComponent<AdsMgr>();
                }
            }
            return m_inst;
        }
    }

    void Awake()
    {
        // A second AdsMgr, as when a scene holding one loads again, removes itself, so the first
        // stays the one used.
        if (m_inst != null && m_inst != this)
        {
            Destroy(gameObject);
            return;
        }
        // Keeping this object across scene loads lets Instance keep returning it and keeps the
        // Tapjoy subscriptions made in OnEnable in place.
        m_inst = this;
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Sets up only the Unity Ads side; IsConnected for Tapjoy is changed only by the connect event
    /// handlers.
    /// </summary>
    public void init()
    {
        UnityAdsInit();
    }

    /// <summary>
    /// Skips initialization where Unity Ads reports no support. GameId and IsTestMode are read at
    /// this moment, so any change to them must come before the call.
    /// </summary>
    public void UnityAdsInit()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(GameId, IsTestMode);
        }
    }

    /// <summary>
    /// Returns the readiness Unity Ads reports with no placement name passed, that is, for its
    /// default placement.
    /// </summary>
    public bool CheckAds()
    {
        return Advertisement.IsReady();
    }

    /// <summary>
    /// Maps a key to a result handler: "freeboxwatch" to BoxWatch, "item" to ItemWatch, "gem" to
    /// GemWatch. Any other key still shows the ad, but with no resultCallback, so nothing is
    /// counted or passed on afterwards.
    /// </summary>
    public void ShowAd(string s)
    {
        var options = new ShowOptions();
        switch (s)
        {
            case "freeboxwatch":
                options.resultCallback = BoxWatch; break;
            case "item":
                options.resultCallback = ItemWatch; break;
            case "gem":
                options.resultCallback = GemWatch; break;
            default:
                break;
        }

        // The key decides only which handler receives the ShowResult; the placement is always
        // placementID.
        Advertisement.Show(placementID, options);
    }
    
    /// <summary>
    /// Receives the outcome of ShowAd("freeboxwatch"). Only a Finished result has effects; Skipped
    /// and Failed leave every counter and all state untouched.
    /// </summary>
    public void BoxWatch(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            // Achievement slot 5 counts every completed ad from all three handlers, with no cap.
            Achievements.instance.Achievements_num[5] += 1;
            // At most one daily slot is credited. Slot 1 is checked first, so if both challenge
            // names were "ADNum", only one_day_num[0] would move.
            if (MainManager.instance.chal.dailyChal1Name == "ADNum")
            {
                // The check comes before the add, so the counter stops at 11: at 10 it becomes 11,
                // and at 11 it stays.
                if (Achievements.instance.one_day_num[0] < 11)
                {
                    Achievements.instance.one_day_num[0] += 1;
                }
            }
            else if (MainManager.instance.chal.dailyChal2Name == "ADNum")
            {
                if (Achievements.instance.one_day_num[1] < 11)
                {
                    Achievements.instance.one_day_num[1] += 1;
                }
            }
            // The string matches the ShowAd key, so AdsView can tell which ad finished; it runs
            // only after the counters are updated.
            MainManager.instance.AdsView(("freeboxwatch"));
            Popup.instance.Loding_pop();
        }
        else if (result == ShowResult.Skipped)
        {
        }
        else if (result == ShowResult.Failed)
        {
        }
    }

    /// <summary>
    /// Same counting as BoxWatch for a finished view; it differs only in passing "item" to AdsView.
    /// </summary>
    public void ItemWatch(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            Achievements.instance.Achievements_num[5] += 1;
            if (MainManager.instance.chal.dailyChal1Name == "ADNum")
            {
                if (Achievements.instance.one_day_num[0] < 11)
                {
                    Achievements.instance.one_day_num[0] += 1;
                }
            }
            else if (MainManager.instance.chal.dailyChal2Name == "ADNum")
            {
                if (Achievements.instance.one_day_num[1] < 11)
                {
                    Achievements.instance.one_day_num[1] += 1;
                }
            }
            MainManager.instance.AdsView(("item"));
            Popup.instance.Loding_pop();
        }
        else if (result == ShowResult.Skipped)
        {
        }
        else if (result == ShowResult.Failed)
        {
        }
    }
    /// <summary>
    /// Same steps as BoxWatch and ItemWatch, ending with the "gem" key; any change to the counting
    /// rules must be made in all three handlers.
    /// </summary>
    public void GemWatch(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            Achievements.instance.Achievements_num[5] += 1;
            if (MainManager.instance.chal.dailyChal1Name == "ADNum")
            {
                if (Achievements.instance.one_day_num[0] < 11)
                {
                    Achievements.instance.one_day_num[0] += 1;
                }
            }
            else if (MainManager.instance.chal.dailyChal2Name == "ADNum")
            {
                if (Achievements.instance.one_day_num[1] < 11)
                {
                    Achievements.instance.one_day_num[1] += 1;
                }
            }
            MainManager.instance.AdsView(("gem"));
            Popup.instance.Loding_pop();
        }
        else if (result == ShowResult.Skipped)
        {
        }
        else if (result == ShowResult.Failed)
        {
        }
    }

    /////tapJoy////
    

    const string PLACEMENT_NAME = "Free Gem";
    /// <summary>
    /// Starts false, is set true only by HandleConnectSuccess and set false by
    /// HandleConnectFailure, so the offerwall and currency calls do nothing until a connect success
    /// arrives.
    /// </summary>
    bool IsConnected { get; set; }
    /// <summary>
    /// True only when connected, the placement exists and it reports content available; if any of
    /// these is missing it returns false without querying the placement.
    /// </summary>
    public bool IsReady
    {
        get
        {
            if (!IsConnected || mPlacement == null)
                return false;

            return mPlacement.IsContentAvailable();
        }
    }

    /// <summary>
    /// Created on the first connect success and reused on later ones; it is null before that, which
    /// the show and ready checks guard against.
    /// </summary>
    TapjoyUnity.TJPlacement mPlacement;
    /// <summary>
    /// Records that a show was asked for. HandlePlacementContentReady shows content only while this
    /// is true, and HandleConnectSuccess clears it before its own request so that content is only
    /// cached.
    /// </summary>
    bool IsRequestShow { get; set; }
    /// <summary>
    /// The events are static, so each subscription here must be paired with its removal in
    /// OnDisable, or the event would keep a reference to this component.
    /// </summary>
    private void OnEnable()
    {
        TapjoyUnity.Tapjoy.OnConnectSuccess += HandleConnectSuccess;
        TapjoyUnity.Tapjoy.OnConnectFailure += HandleConnectFailure;

        TapjoyUnity.TJPlacement.OnRequestSuccess += HandlePlacementRequestSuccess;
        TapjoyUnity.TJPlacement.OnRequestFailure += HandlePlacementRequestFailure;
        TapjoyUnity.TJPlacement.OnContentReady += HandlePlacementContentReady;
        TapjoyUnity.TJPlacement.OnContentShow += HandlePlacementContentShow;
        TapjoyUnity.TJPlacement.OnContentDismiss += HandlePlacementContentDismiss;

        TapjoyUnity.TJPlacement.OnPurchaseRequest += HandleOnPurchaseRequest;
        TapjoyUnity.TJPlacement.OnRewardRequest += HandleOnRewardRequest;

        TapjoyUnity.TJPlacement.OnVideoStart += HandleVideoStart;
        TapjoyUnity.TJPlacement.OnVideoError += HandleVideoError;
        TapjoyUnity.TJPlacement.OnVideoComplete += HandleVideoComplete;

        TapjoyUnity.Tapjoy.OnAwardCurrencyResponse += HandleAwardCurrencyResponse;
        TapjoyUnity.Tapjoy.OnAwardCurrencyResponseFailure += HandleAwardCurrencyResponseFailure;
        TapjoyUnity.Tapjoy.OnSpendCurrencyResponse += HandleSpendCurrencyResponse;
        TapjoyUnity.Tapjoy.OnSpendCurrencyResponseFailure += HandleSpendCurrencyResponseFailure;
        TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponse += HandleGetCurrencyBalanceResponse;
        TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponseFailure += HandleGetCurrencyBalanceResponseFailure;
        TapjoyUnity.Tapjoy.OnEarnedCurrency += HandleEarnedCurrency;
    }

    /// <summary>
    /// Mirrors OnEnable one for one; add or remove handlers in both places together.
    /// </summary>
    private void OnDisable()
    {
        TapjoyUnity.Tapjoy.OnConnectSuccess -= HandleConnectSuccess;
        TapjoyUnity.Tapjoy.OnConnectFailure -= HandleConnectFailure;

        TapjoyUnity.TJPlacement.OnRequestSuccess -= HandlePlacementRequestSuccess;
        TapjoyUnity.TJPlacement.OnRequestFailure -= HandlePlacementRequestFailure;
        TapjoyUnity.TJPlacement.OnContentReady -= HandlePlacementContentReady;
        TapjoyUnity.TJPlacement.OnContentShow -= HandlePlacementContentShow;
        TapjoyUnity.TJPlacement.OnContentDismiss -= HandlePlacementContentDismiss;

        TapjoyUnity.TJPlacement.OnPurchaseRequest -= HandleOnPurchaseRequest;
        TapjoyUnity.TJPlacement.OnRewardRequest -= HandleOnRewardRequest;

        TapjoyUnity.TJPlacement.OnVideoStart -= HandleVideoStart;
        TapjoyUnity.TJPlacement.OnVideoError -= HandleVideoError;
        TapjoyUnity.TJPlacement.OnVideoComplete -= HandleVideoComplete;

        TapjoyUnity.Tapjoy.OnAwardCurrencyResponse -= HandleAwardCurrencyResponse;
        TapjoyUnity.Tapjoy.OnAwardCurrencyResponseFailure -= HandleAwardCurrencyResponseFailure;
        TapjoyUnity.Tapjoy.OnSpendCurrencyResponse -= HandleSpendCurrencyResponse;
        TapjoyUnity.Tapjoy.OnSpendCurrencyResponseFailure -= HandleSpendCurrencyResponseFailure;
        TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponse -= HandleGetCurrencyBalanceResponse;
        TapjoyUnity.Tapjoy.OnGetCurrencyBalanceResponseFailure -= HandleGetCurrencyBalanceResponseFailure;
        TapjoyUnity.Tapjoy.OnEarnedCurrency -= HandleEarnedCurrency;
    }

    /// <summary>
    /// Marks the connection up and preloads content. IsRequestShow is cleared first, so the
    /// ContentReady that follows this RequestContent shows nothing unless ShowTapjoyOfferwall runs
    /// meanwhile.
    /// </summary>
    public void HandleConnectSuccess()
    {
        IsConnected = true;
        IsRequestShow = false;

        if (mPlacement == null)
        {
            mPlacement = TapjoyUnity.TJPlacement.CreatePlacement(PLACEMENT_NAME);
        }

        mPlacement.RequestContent();
    }

    /// <summary>
    /// Only clears the flag; mPlacement is kept, so a later connect success reuses it.
    /// </summary>
    public void HandleConnectFailure()
    {
        IsConnected = false;
    }

    /// <summary>
    /// 요구사항에 맞는 버튼을 만들어 클릭해서 사용하거나..
    /// 원하는 작업마다 아래 메소드를 호출해서 오퍼월을 띄울 수 있어요
    /// </summary>
    public void ShowTapjoyOfferwall()
    {
        // Before a connect success this returns with nothing done. Otherwise it shows ready
        // content at once, or requests content and leaves IsRequestShow set so
        // HandlePlacementContentReady shows it on arrival.
        if (!IsConnected || mPlacement == null)
            return;

        IsRequestShow = true;
        if (mPlacement.IsContentReady())
        {
            mPlacement.ShowContent();
        }
        else
        {
            mPlacement.RequestContent();
        }
    }

    /// <summary>
    /// One callback slot shared by GetCurrency, SpendCurrency and AwardCurrency; each call
    /// overwrites the callback stored by the one before it.
    /// </summary>
    System.Action<int, string> m_onCurrency;
    /// <summary>
    /// When not connected, the callback runs at once with (0, "not connected") and no request is
    /// sent; a null callback is allowed in that path.
    /// </summary>
    public void GetCurrency(System.Action<int, string> _callback)
    {
        if (!IsConnected)
        {
            if (_callback != null)
                _callback(0, "not connected");
            return;
        }

        m_onCurrency = _callback;
        TapjoyUnity.Tapjoy.GetCurrencyBalance();
    }

    /// <summary>
    /// Same connection guard and callback storage as GetCurrency; _a is passed unchanged as the
    /// amount to spend.
    /// </summary>
    public void SpendCurrency(int _a, System.Action<int, string> _callback)
    {
        if (!IsConnected)
        {
            if (_callback != null)
                _callback(0, "not connected");
            return;
        }

        m_onCurrency = _callback;
        TapjoyUnity.Tapjoy.SpendCurrency(_a);
    }

    /// <summary>
    /// Same as SpendCurrency, except the SDK call awards _a instead of spending it.
    /// </summary>
    public void AwardCurrency(int _a, System.Action<int, string> _callback)
    {
        if (!IsConnected)
        {
            if (_callback != null)
                _callback(0, "not connected");
            return;
        }

        m_onCurrency = _callback;
        TapjoyUnity.Tapjoy.AwardCurrency(_a);
    }

    /// <summary>
    /// 푸쉬 켜고 끄기 설정이에요
    /// </summary>
    /// <param name="_enable"></param>
    public void SetEnablePush(bool _enable)
    {
        // Only has effect on Android.
        if (Application.platform == RuntimePlatform.Android)
            TapjoyUnity.Tapjoy.SetPushNotificationDisabled(!_enable);
    }

    public void HandlePlacementRequestSuccess(TapjoyUnity.TJPlacement placement)
    {
        if (placement.IsContentAvailable())
        {

        }
    }

    public void HandlePlacementRequestFailure(TapjoyUnity.TJPlacement placement, string error)
    {

    }

    /// <summary>
    /// Content가 준비되었을 때 HandlePlacementContentReady 호출
    /// </summary>
    /// <param name="placement"></param>
    public void HandlePlacementContentReady(TapjoyUnity.TJPlacement placement)
    {
        // Shows only content that was asked for; content preloaded by HandleConnectSuccess stays
        // cached until ShowTapjoyOfferwall finds it ready.
        if (placement.IsContentAvailable() && IsRequestShow)
        {
            placement.ShowContent();
        }
        else
        {

        }
    }

    public void HandlePlacementContentShow(TapjoyUnity.TJPlacement placement)
    {
    }

    public void HandlePlacementContentDismiss(TapjoyUnity.TJPlacement placement)
    {
    }

    /// <summary>
    /// Every purchase request is marked completed at once; productId is not used.
    /// </summary>
    private void HandleOnPurchaseRequest(TapjoyUnity.TJPlacement placement, TapjoyUnity.TJActionRequest request, string productId)
    {
        request.Completed();
    }

    /// <summary>
    /// Every reward request is marked completed at once; itemId and quantity are not applied to any
    /// game state here.
    /// </summary>
    private void HandleOnRewardRequest(TapjoyUnity.TJPlacement placement, TapjoyUnity.TJActionRequest request, string itemId, int quantity)
    {
        request.Completed();
    }

    public void HandleAwardCurrencyResponse(string currencyName, int balance)
    {
    }

    public void HandleAwardCurrencyResponseFailure(string error)
    {
    }

    public void HandleGetCurrencyBalanceResponse(string currencyName, int balance)
    {
    }

    public void HandleGetCurrencyBalanceResponseFailure(string error)
    {
    }

    public void HandleSpendCurrencyResponse(string currencyName, int balance)
    {
    }

    public void HandleSpendCurrencyResponseFailure(string error)
    {
    }

    /// <summary>
    /// Only shows the default alert for earned currency; amount is not added to any game balance
    /// here.
    /// </summary>
    public void HandleEarnedCurrency(string currencyName, int amount)
    {
        TapjoyUnity.Tapjoy.ShowDefaultEarnedCurrencyAlert();
    }

    public void HandleVideoStart(TapjoyUnity.TJPlacement placement)
    {
    }

    public void HandleVideoError(TapjoyUnity.TJPlacement placement, string message)
    {
    }

    public void HandleVideoComplete(TapjoyUnity.TJPlacement placement)
    {
    }

    /// <summary>
    /// Each tracking overload drops the call when eventName is null; the other arguments, category
    /// included, go through unchecked.
    /// </summary>
    public void TapjoyTrackEvent(string eventName, long value)
    {
        if (eventName == null)
        {
            return;
        }

        TapjoyUnity.Tapjoy.TrackEvent(eventName, value);
    }

    /// <summary>
    /// Same null guard on eventName, with a category added.
    /// </summary>
    public void TapjoyTrackEvent(string category, string eventName, long value)
    {
        if (eventName == null)
        {
            return;
        }

        TapjoyUnity.Tapjoy.TrackEvent(category, eventName, value);
    }

    /// <summary>
    /// Same null guard; both string parameters go through as given, even if null.
    /// </summary>
    public void TapjoyTrackEvent(string category, string eventName, string param1, string param2, long value)
    {
        if (eventName == null)
        {
            return;
        }

        TapjoyUnity.Tapjoy.TrackEvent(category, eventName, param1, param2, value);
    }

    /// <summary>
    /// Same null guard; the three named values are passed in the order given, with no check on
    /// their names.
    /// </summary>
    public void TapjoyTrackEvent(string category, string eventName, string param1, string param2, string value1Name, long value1, string value2Name, long value2, string value3Name, long value3)
    {
        if (eventName == null)
        {
            return;
        }

        TapjoyUnity.Tapjoy.TrackEvent(category, eventName, param1, param2, value1Name, value1, value2Name, value2, value3Name, value3);
    }

    /// <summary>
    /// Only a null productId stops the call; the other arguments are passed as given.
    /// </summary>
    public void TapJoyTrackPurchase(string productId, string currencyCode, double productPrice, string campaignId)
    {
        if (productId == null)
        {
            return;
        }

        TapjoyUnity.Tapjoy.TrackPurchase(productId, currencyCode, productPrice, campaignId);
    }

    /// <summary>
    /// Only a null skuDetails stops the call; campaignId defaults to null when it is left out.
    /// </summary>
    public void TapjoyPurcahseInGooglePlayStore(string skuDetails, string purchaseData, string dataSignature, string campaignId = null)
    {
        if (skuDetails == null)
        {
            return;
        }

        TapjoyUnity.Tapjoy.TrackPurchaseInGooglePlayStore(skuDetails, purchaseData, dataSignature, campaignId);
    }

    /// <summary>
    /// Forwards userid with no null check, unlike the tracking methods.
    /// </summary>
    public void TapjoySetUserId(string userid)
    {
        TapjoyUnity.Tapjoy.SetUserID(userid);
    }

    /// <summary>
    /// Takes the disabled flag directly, the inverse of SetEnablePush's _enable, and calls the SDK
    /// on every platform with no Android check.
    /// </summary>
    public void TapjoyPushNotification(bool disabled)
    {
        TapjoyUnity.Tapjoy.SetPushNotificationDisabled(disabled);
    }

}
