/*
 * Signs the player in to Google Play Games, keeps the signed-in user's id, name, email and
 * Firebase push token, and passes the sign-in on to GameSparksNetwork. It also opens the
 * achievement and leaderboard screens and reports progress and scores to them. The component is a
 * singleton that survives scene loads. Authenticate and googleSign both configure and activate
 * Play Games and then start Social.localUser.Authenticate. While the callback is pending,
 * mAuthenticating blocks any second attempt. On success the callback stores the user, sends the
 * connect request and starts polling for the email.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using GNetworks;
using LitJson;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using Firebase;
using Firebase.Messaging;
using UnityEngine.SocialPlatforms;
using System.Runtime.CompilerServices;

public class GoogleManager : MonoBehaviour
{
    /// <summary>
    /// Shared instance, set either by Awake or by the Instance getter.
    /// </summary>
    private static GoogleManager m_inst = null;
    /// <summary>
    /// True from the moment authentication starts until its callback runs, so repeated taps on a
    /// sign-in button cannot start overlapping requests.
    /// </summary>
    private bool mAuthenticating = false;
    ///////     USER     /////////
    public string userId;
    public string userName;
    public string userEmail;
    public string fcmRegistrationToken;
    //////////////////////////////

    public static GoogleManager Instance
    {
        get
        {
            // Lazy lookup: first search the scene, and only if no component exists create a new
            // GameObject to hold one.
            if (m_inst == null)
            {
                m_inst = FindObjectOfType<GoogleManager>();

                if (m_inst == null)
                {
                    GameObject inst = new GameObject("GoogleManager");
                    m_inst = inst.AddComponent<GoogleManager>();
                }
            }
            return m_inst;
        }
    }

    void Awake()
    {
        // The first instance to wake becomes the singleton, and any later duplicate destroys its
        // own GameObject.
        if (m_inst == null)
        {
            m_inst = this;
        }
        else if (m_inst != this)
        {
            Destroy(gameObject);
        }

        DontDestroyOnLoad(gameObject);
    }

    public void Start()
    {
        // Firebase pushes the registration token and incoming messages through these events, so
        // the handlers are wired once at startup.
        FirebaseMessaging.TokenReceived += OnTokenReceived;
        FirebaseMessaging.MessageReceived += OnMessageReceived;
    }
    /// <summary>
    /// GooglePlayServiceManager 핵심
    /// </summary>
    public void Authenticate()
    {
        // Returns quietly if the user is already signed in or a sign-in is in flight.
        if (Authenticated || mAuthenticating)
        {
            return;
        }

        PlayGamesPlatform.DebugLogEnabled = true;

        // Asks for an ID token and the email address along with sign-in; the server auth code is
        // requested without forcing a refresh.
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .RequestServerAuthCode(false)
            .RequestIdToken()
            .RequestEmail()           
            .Build();
        // InitializeInstance must run before Activate, and Activate makes Play Games the
        // Social.Active platform, so the Social.localUser calls below reach it.
        PlayGamesPlatform.InitializeInstance(config);

        PlayGamesPlatform.Activate();

        // Set before Authenticate is called, because the callback may run later and clears it.
        mAuthenticating = true;

        Social.localUser.Authenticate ((bool success) => {
            // Cleared first, so the flag is reset whichever branch runs.
            mAuthenticating = false;
            if (success) {
                

                ILocalUser user = GetUserData();

                // GetUserData returns null when the platform reports no authenticated user, so
                // this catches that state even after a success callback.
                if (user == null)
                {
                    // 실패하면 디바이스 아이디 로그인?
                    GameSparksNetwork.Instance.Login();
                }
                else
                {
                    // Continue with Play Games Services
                    string stringtest = string.Format("UserData :D {0}, {1}", user.id, user.userName);

                    userId = user.id;
                    userName = user.userName;
                    string authcode = PlayGamesPlatform.Instance.GetServerAuthCode();

                    // The server auth code goes with the display name so the backend can link the
                    // Google account.
                    GameSparksNetwork.Instance.GooglePlayConnectRequest(userName, authcode);

                    getAccessToken();
                    // The email may not be filled in yet when the callback runs, so a coroutine
                    // waits for it.
                    StartCoroutine(GetEmail());
                }
                
            }
            else
            {
                // 실패하면 디바이스 아이디 로그인?
                GameSparksNetwork.Instance.Login();
            }
            
        });
    }

    /// <summary>
    /// Same sign-in flow as Authenticate, but with debug logging off and no GameSparks device login
    /// when it fails.
    /// </summary>
    public void googleSign()
    {
        if (Authenticated || mAuthenticating)
        {
            return;
        }

        PlayGamesPlatform.DebugLogEnabled = false;

        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .RequestServerAuthCode(false)
            .RequestIdToken()
            .RequestEmail()
            .Build();
        PlayGamesPlatform.InitializeInstance(config);

        PlayGamesPlatform.Activate();

        mAuthenticating = true;

        Social.localUser.Authenticate((bool success) => {
            mAuthenticating = false;
            if (success)
            {


                ILocalUser user = GetUserData();

                if (user == null)
                {
                
                }
                else
                {

                    string stringtest = string.Format("UserData :D {0}, {1}", user.id, user.userName);

                    userId = user.id;
                    userName = user.userName;

                    string authcode = PlayGamesPlatform.Instance.GetServerAuthCode();
                    GameSparksNetwork.Instance.GooglePlayConnectRequest(userName, authcode);

                    getAccessToken();
                    StartCoroutine(GetEmail());
                }

            }
            else
            {
            
            }

        });
    }

    /// <summary>
    /// 인증중입니까?
    /// </summary>
    public bool Authenticating
    {
        get { return mAuthenticating; }
    }
    /// <summary>
    /// 인증이 되었습니까?
    /// </summary>
    public bool Authenticated
    {
        // Reads the active social platform, which is Play Games only after Activate has run.
        get { return Social.Active.localUser.authenticated; }
    }
    /// <summary>
    /// The cast requires Play Games to be the active platform; otherwise it throws
    /// InvalidCastException.
    /// </summary>
    public void SignOut()
    {
        ((PlayGamesPlatform)Social.Active).SignOut();
    }
    /// <summary>
    /// 유저데이타 가져오기
    /// </summary>
    /// <returns></returns>
    public ILocalUser GetUserData()
    {
        if (!Authenticated)
        {
            return null;
        }

        return Social.localUser;
    }

    IEnumerator GetEmail()
    {
        // Yields one frame at a time until Play Games supplies a non-empty email; if none ever
        // arrives, the loop keeps running.
        while (string.IsNullOrEmpty(((PlayGamesLocalUser)Social.localUser).Email))
        {
            yield return null;
        }

        userEmail = ((PlayGamesLocalUser)Social.localUser).Email;

    }

    public void getAccessToken()
    {
        if (PlayGamesPlatform.Instance.localUser.authenticated)
        {
            string idToken = ((PlayGamesLocalUser)Social.localUser).GetIdToken();
            string authcode = PlayGamesPlatform.Instance.GetServerAuthCode();

        }


    }

    IEnumerator GetAccessToken()
    {
        while (string.IsNullOrEmpty(((PlayGamesLocalUser)Social.localUser).GetIdToken()))
        {
            yield return null;
        }

        string accessToken = ((PlayGamesLocalUser) Social.localUser).GetIdToken();

        // redundant... but to reassure that we do get an accesstoken
    }


    public void OnTokenReceived(object sender, TokenReceivedEventArgs token) {
        // Keeps the latest FCM registration token; Firebase may raise this event again when the
        // token changes.
        fcmRegistrationToken = token.Token.ToString();
    }

    // 클라우드에서 푸시메세지 받으면...
    public void OnMessageReceived(object sender, MessageReceivedEventArgs e) {
    }

    ///// Achievements

    public void AchievementShow()
    {
        Social.ShowAchievementsUI();
    }

    public void Leaderboard()
    {
        Social.ShowLeaderboardUI();
    }

    /// <summary>
    /// Reports achievement id as fully complete, then in the callback reports Step_id with progress
    /// i, whether or not the first report succeeded.
    /// </summary>
    public void Achievement_One(string id, string Step_id, float i)
    {
        Social.ReportProgress(id, 100f, (bool success) =>
        {
            Achievement_Step(Step_id, i);
        });
    }
    
    void Achievement_Step(string id, float i)
    {
        Social.ReportProgress(id, i, (bool success) =>
        {
        });
    }

    public void LeaderboardStage(string id)
    {
        // long.Parse throws if the stored max stage is not a whole number.
        long LaderBoardMaxStage = long.Parse(MainManager.instance.user.maxStage);

        Social.ReportScore(LaderBoardMaxStage, id, (bool success) =>
        {
        });

    }
}
