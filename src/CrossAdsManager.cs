using UnityEngine;
using LitJson;
/// <summary>
/// Bridges to the CrossAds Android SDK over JNI. It is only usable on Android, since it builds
/// AndroidJavaClass objects.
/// </summary>
public class CrossAdsManager : MonoBehaviour
{
    private AndroidJavaClass jc; // unityPlayer 클래스선언
    private AndroidJavaObject currentActivity; // context 확보
    // 크로스애즈 객체
    public AndroidJavaObject crossAdsForUnity;
    /// <summary>
    /// Lazy lookup that creates a GameObject if none exists, mirroring AdsMgr.Instance.
    /// </summary>
    static CrossAdsManager instance = null;

    //앱 시작할때(유저ID) – UserID : 최소 4글자 이상의 유니크한 값
    //크로스애즈 광고 설치검증, SDK 메시지 전송, 적립데이터 요청 및 URL 콜백 처리
    public static CrossAdsManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<CrossAdsManager>();

                if (instance == null)
                {
                    var go = new GameObject("CrossAdsManager");
                    instance = go.AddComponent<CrossAdsManager>();
                }
            }
            return instance;
        }
    }

    void Awake()
    {
        // The last instance to awake replaces the cached one.
        instance = this;
        DontDestroyOnLoad(gameObject);
    }
    // 크로스애즈 광고 초기화
    public void CrossAdsInit(string userId)
    {
        // 현재 스레드를 JNI에 연결
        AndroidJNI.AttachCurrentThread();
        // 컨텍스트, 현재의 액티비티
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        // 현재의 액티비티
        currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            // 크로스애즈 클래스 생성
        crossAdsForUnity = new AndroidJavaObject("com.crossads.global.CrossAdsForUnity");
        // CrossAds SDK 초기화
        if (crossAdsForUnity != null)
        {
            // 컨텍스트 설정
            crossAdsForUnity.Call("setContext", new object[] { currentActivity });
            // 유저ID(식별자)설정
            crossAdsForUnity.Call("setUser", new object[] { userId });
            // 크로스애즈 광고 초기화
            crossAdsForUnity.Call("init");
        }
    }

    // SDK에 의한 적립결과 콜백에 대한 처리, 보상이 있는 경우만 전송
    public void OnPresent(string jsonString)
    {
        // Every field read below must be present in the JSON, or the indexer throws before the
        // reward check runs.
        JsonData jd = JsonMapper.ToObject(jsonString);
        // 로그 출력
        string log = "[CROSS ADS] - OnPresent\n";
        // 로그 출력
        log += "보상결과 : " + jd["result"].ToString() + "\n";
        // 로그 출력
        log += "사용자가 설치한 앱의 패키지명 : " + jd["package"].ToString() + "\n";
        // 로그 출력
        log += "SDK에서 지정한 사용자 ID : " + jd["user"].ToString() + "\n";
        // 로그 출력
        log += "사용자 ID (구글 광고 ID) : " + jd["uuid"].ToString() + "\n";
        // 로그 출력
        log += "보상된 사이템 수량 : " + jd["reward"].ToString() + "\n";
        // 로그 출력
        log += "에러메세지 : " + jd["message"].ToString() + "\n";
        // 로그 출력
        log += "콜백 URL의 호출 결과 : " + jd["callback"].ToString() + "\n";

        // 설치검증에 성공했다면
        if (int.Parse(jd["reward"].ToString()) > 0)
        {
            // The log is built for every callback but printed only when the reward is above zero.
            // For example, a reward of "0" logs nothing, while "3" logs.
            Debug.Log(log);
        }
    }

    // 앱 일시정지
    void OnApplicationPause(bool pause)
    {
        // 크로스애즈 객체가 있고 앱이 다시 활성화되면
        if (crossAdsForUnity != null && pause == false)
        {
            // 설치 검증 요청
            CheckInstallAd();
        }
    }

    // 오퍼월 호출
    public void ShowOfferwall()
    {
        // 크로스애즈 객체가 있으면
        if (crossAdsForUnity != null)
        {
            // 오퍼월 노출
            crossAdsForUnity.Call( "showOfferWall" );
        }
    }

    // 크로스애즈 광고SDK에 설치검증 요청
    public void CheckInstallAd()
    {
        // 크로스애즈 객체가 있으면
        if (crossAdsForUnity != null)
        {
            // 설치 검증 요청
            crossAdsForUnity.Call( "checkInstallAd" );
        }
    }

    // 설치검증에 대한 콜백시 호출. callback Parameter의 URL에 요청하며 결과는 OnShow Unity 함수에 받아볼 수 있습니다.
    public void OnShow(string emptyParam)
    {
    }

    // 앱의 종료
    void OnApplicationQuit()
    {
        // 크로스애즈 객체가 있으면
        if (crossAdsForUnity != null)
        {
            // 종료 핸들러
            crossAdsForUnity.Call("destroy");
        }
    }
}
