using UnityEngine;

public class Nickname : MonoBehaviour
{
    static Nickname m_Instance;
    public GameObject NicknameBox;
    public GameObject heroif_naick;
    public GameObject hero_tap;
    UIInput uiInput;
    string naick;

    public static Nickname instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(Nickname)) as Nickname;
            }
            return m_Instance;
        }
    }

    void Start()
    {
        naick = MainManager.instance.user.heroNickName;
        heroif_naick.GetComponent<UILabel>().text = "닉네임 : " + naick;
        hero_tap.GetComponent<UILabel>().text = "닉네임 : " + naick;
    }

    public void getNick()
    {
        uiInput = NicknameBox.GetComponent<UIInput>();
        // The limit is 8 characters; longer input shows an error and clears naick, so Nick_Check
        // sends nothing.
        if (uiInput.label.text.Length > 8)
        {
            uiInput.label.text = "입력값을 넘었습니다.";
            naick = null;
        }
        else
            naick = uiInput.label.text;

    }

    /// <summary>
    /// Called when the chosen name is already taken; it replaces the input text with a message.
    /// </summary>
    public void Nick_Check_false()
    {
        uiInput = NicknameBox.GetComponent<UIInput>();
        uiInput.label.text = "이미 사용중인 닉네임 입니다.";
    }

    public void Nick_Check()
    {
        if (naick == null) return;
        MainManager.instance.NickName(naick);
        Popup.instance.Loding_pop();
    }

    /// <summary>
    /// Applies the accepted name to both labels and stores it. This needs a Popup component on the
    /// same object.
    /// </summary>
    public void Save()
    {
        heroif_naick.GetComponent<UILabel>().text = "닉네임 : " + naick;
        hero_tap.GetComponent<UILabel>().text = "닉네임 : " + naick;
        MainManager.instance.SetNickName(naick);
        Tutorial.instance.nick_Name = true;
        this.GetComponent<Popup>().close();
    }
}
