/*
 * Sets up Unity IAP for a fixed list of consumable products, buys them by list index, and reports
 * each processed purchase to an ads tracker and a game network. Start calls InitializePurchasing,
 * which registers every product ID with its Google Play ID and makes this object the store
 * listener. OnInitialized keeps the controller and extensions in static fields, which
 * IsInitialized checks. BuyConsumable saves the chosen index's price and ID in static fields
 * before the purchase starts, and ProcessPurchase reads them later when it reports the sale. The
 * three product arrays are matched by position, so they must keep the same order and length.
 */
using IAP;
using System;
using UnityEngine;
using UnityEngine.Purchasing;

namespace IAP
{
public class IAPManager : MonoBehaviour, IStoreListener
{
	/// <summary>
	/// Filled lazily by the instance getter.
	/// </summary>
	private static IAPManager m_Instance;

	/// <summary>
	/// Null until store initialization succeeds. It is static, so a manager created later finds it
	/// set and skips initialization in Start.
	/// </summary>
	private static IStoreController m_StoreController;

	private static IExtensionProvider m_StoreExtensionProvider;

	/// <summary>
	/// Set by BuyConsumable and read by ProcessPurchase. A purchase that arrives without a
	/// BuyConsumable call in this session reports the last values saved, or 0 and null.
	/// </summary>
	private static double curProductPrice;
	private static string curProductId;
	/// <summary>
	/// Set per platform in ProcessPurchase. On a platform other than Android or iPhone they keep
	/// whatever they held before.
	/// </summary>
	private string os;
	private string receipt;

	public static IAPManager instance
	{
		get
		{
			// Looks for an existing scene component first, and creates a new GameObject only when
			// none exists.
			if (m_Instance == null)
			{
				m_Instance = UnityEngine.Object.FindObjectOfType<IAPManager>();
				if (m_Instance == null)
				{
					GameObject gameObject = new GameObject("IAPManager");
					m_Instance = gameObject.AddComponent<IAPManager>();
				}
			}
			return m_Instance;
		}
	}

	void Awake()
	{
		// Keeps the listener alive across scene loads, so store callbacks still reach it.
		UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
	}

	// Use this for initialization
	void Start()
	{
		if (m_StoreController == null)
		{
			InitializePurchasing();
		}
	}

    public void init()
	{
	}

    public void InitializePurchasing() {

        // Skips setup once a controller and extensions are stored.
        if (IsInitialized())
        {
            return;
        }

        var module = StandardPurchasingModule.Instance();
        var builder = ConfigurationBuilder.Instance(module);

        // Index i also reads the Google Play ID array, so that array must be at least as long as
        // kProductIDConsumable or this loop throws.
        for (int i = 0; kProductIDConsumable.Length > i; i++)
        {
            builder.AddProduct(kProductIDConsumable[i], ProductType.Consumable, new IDs
            {
                {kProudctNameGooglePlayConsumable [i], GooglePlay.Name }

            });
        }

        // Asynchronous. The result comes back through OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);            
    }
    /// <summary>
    /// Positions in this array are the indexes that BuyConsumable accepts.
    /// </summary>
    public static string[] kProductIDConsumable = new string[] {    "kr.co.cytador.roadhero.jem1000",
                                                                    "kr.co.cytador.roadhero.jem3300",
                                                                    "kr.co.cytador.roadhero.jem6000",
                                                                    "kr.co.cytador.roadhero.jem12500",
                                                                    "kr.co.cytador.roadhero.jem40000",
                                                                    "kr.co.cytador.roadhero.jem200000",
                                                                    "kr.co.cytador.roadhero.skipforever",
                                                                    "kr.co.cytador.roadhero.skipmonth",
                                                                    "kr.co.cytador.roadhero.soulston4000",
                                                                    "kr.co.cytador.roadhero.doubletap4000",
                                                                    "kr.co.cytador.roadhero.attack4000",
                                                                    "kr.co.cytador.roadhero.auto4000",

                                                                    "kr.co.cytador.roadhero.beginner10000",
                                                                    "kr.co.cytador.roadhero.intermediate30000",
                                                                    "kr.co.cytador.roadhero.premium100000"

                                                                        };
    private static string kProductNameAppleSubscription = "com.unity3d.subscription.new";
    private static string[] kProudctNameGooglePlayConsumable = new string[] {   "kr.co.cytador.roadhero.jem1000",
                                                                                "kr.co.cytador.roadhero.jem3300",
                                                                                "kr.co.cytador.roadhero.jem6000",
                                                                                "kr.co.cytador.roadhero.jem12500",
                                                                                "kr.co.cytador.roadhero.jem40000",
                                                                                "kr.co.cytador.roadhero.jem200000",
                                                                                "kr.co.cytador.roadhero.skipforever",
                                                                                "kr.co.cytador.roadhero.skipmonth",
                                                                                "kr.co.cytador.roadhero.soulston4000",
                                                                                "kr.co.cytador.roadhero.doubletap4000",
                                                                                "kr.co.cytador.roadhero.attack4000",
                                                                                "kr.co.cytador.roadhero.auto4000",

                                                                                "kr.co.cytador.roadhero.beginner10000",
                                                                                "kr.co.cytador.roadhero.intermediate30000",
                                                                                "kr.co.cytador.roadhero.premium100000"

                                                                            };
    /// <summary>
    /// Price for each product index. For example, index 2 reports 5500 for jem6000.
    /// </summary>
    private static double[] kProductPrice = new double[] {     1100d,
                                                                3300d,
                                                                5500d,
                                                                11000d,
                                                                33000d,
                                                                110000d,
                                                                5500d,
                                                                1100d,
                                                                4000d,
                                                                4000d,
                                                                4000d,
                                                                4000d,
                                                                
                                                                10000d,
                                                                30000d,
                                                                100000d
                                                            };

    /// <summary>
    /// True only after OnInitialized has stored both objects.
    /// </summary>
    private bool IsInitialized()
    {
        return (m_StoreController != null && m_StoreExtensionProvider != null);
    }

    //인덱스가 프로덕트의 순서를 뜻하므로 배열로 구성된순서가 가격리스트와 같아야한다.

    public void BuyConsumable(int index) {
        // Index 0 saves price 1100 and ID jem1000. An index outside the arrays throws here before
        // any purchase starts.
        curProductPrice = kProductPrice[index];
        curProductId = kProductIDConsumable[index];
        BuyProductID(kProductIDConsumable[index]);
    }
    void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            // WithID gives null for an ID that was not registered. In that case, or when the
            // product is unavailable, nothing happens and there is no callback.
            Product product = m_StoreController.products.WithID(productId);

            if (product != null && product.availableToPurchase)
            {
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
            }
        }
        else
        {
            // When the store is not ready, this only starts initialization. The purchase is not
            // retried, so the caller must buy again.
            InitializePurchasing();
        }
    }

    public void RestorePurchases()
    {
        if (!IsInitialized())
        {
            return;
        }

        // Restoring runs only on Apple platforms. Restored transactions come back through
        // ProcessPurchase.
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            IAppleExtensions apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // The restore result is ignored.
            apple.RestoreTransactions(delegate(bool result)
            {
                return;
            });
        }
        else
        {
        }
    }

    #region Interface Implementation

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Storing both objects makes IsInitialized return true, which enables buying and
        // restoring.
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
	}


    public void OnInitializeFailed(InitializationFailureReason error)
    {

    }

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{
        // The product receipt is unified JSON whose Payload holds the store-specific receipt. That
        // payload is parsed again below.
        var unifiedReceipt = JsonUtility.FromJson<UnifiedReceipt>(args.purchasedProduct.receipt);
        if (unifiedReceipt != null && !string.IsNullOrEmpty(unifiedReceipt.Payload))
        {
			// 상점에 따라 다른 데이터가 돌아온다.
            var unityChannelReceipt = JsonUtility.FromJson<UnityChannelPurchaseReceipt>(unifiedReceipt.Payload);

            Debug.LogFormat("UnityChannel receipt: storeSpecificId = {0}, transactionId = {1}, orderQueryToken = {2}", unityChannelReceipt.storeSpecificId, unityChannelReceipt.transactionId, unityChannelReceipt.orderQueryToken);

            string signature = unityChannelReceipt.signature;
            var skuDetails = unityChannelReceipt.json;

			// Android sends "0" as the receipt, and iPhone sends the parsed receipt object
			// converted to a string. Signature and json are sent on every platform.
			if(Application.platform == RuntimePlatform.Android ){
				os = "aos";
				receipt = "0";
			}else if(Application.platform == RuntimePlatform.IPhonePlayer ){
				os = "ios";
				receipt = unityChannelReceipt + "";
			}
			// 텝조이
			AdsMgr.Instance.TapJoyTrackPurchase(curProductId, "KRW", curProductPrice, null);

			// Sends the signature, receipt json, platform tag and receipt string to the game
			// network.
			GNetworks.GameSparksNetwork.Instance.eventPurchasePKG(signature, skuDetails, os, receipt);
		}
		// Returns Complete in every case, including an empty payload. The store then finishes the
		// transaction and does not deliver it again.
		return PurchaseProcessingResult.Complete;
	}


	/// <summary>
	/// Failures are ignored. The saved product ID and price keep their values until the next
	/// BuyConsumable call.
	/// </summary>
	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
		
	}
    #endregion
}
}
