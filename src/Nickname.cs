/*
 * Shows the player's nickname in two labels and handles renaming. getNick reads and length-checks
 * the input, and Nick_Check sends it to MainManager behind a loading popup. Nick_Check_false
 * writes an in-use message into the input box. Save copies nick into both labels and MainManager.
 */
using UnityEngine;

public class Nickname : MonoBehaviour
{
    static Nickname m_Instance;
    public GameObject NicknameBox;
    public GameObject heroif_naick;
    public GameObject hero_tap;
    UIInput uiInput;
    string nick;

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
        // nick starts as the stored name, so Nick_Check sends that name until getNick replaces it.
        nick = MainManager.instance.user.heroNickName;
        heroif_naick.GetComponent<UILabel>().text = "닉네임 : " + nick;
        hero_tap.GetComponent<UILabel>().text = "닉네임 : " + nick;
    }

    public void getNick()
    {
        uiInput = NicknameBox.GetComponent<UIInput>();
        // The limit is 8 characters; longer input shows an error and clears nick, so Nick_Check
        // sends nothing.
        if (uiInput.label.text.Length > 8)
        {
            uiInput.label.text = "입력값을 넘었습니다.";
            nick = null;
        }
        else
            nick = uiInput.label.text;

    }

    public void Nick_Check_false()
    {
        uiInput = NicknameBox.GetComponent<UIInput>();
        uiInput.label.text = "이미 사용중인 닉네임 입니다.";
    }

    public void Nick_Check()
    {
        // A null nick stops the request before any call to MainManager.
        if (nick == null) return;
        MainManager.instance.NickName(nick);
        Popup.instance.Loding_pop();
    }

    public void Save()
    {
        heroif_naick.GetComponent<UILabel>().text = "닉네임 : " + nick;
        hero_tap.GetComponent<UILabel>().text = "닉네임 : " + nick;
        MainManager.instance.SetNickName(nick);
        // Sets the Tutorial flag and then closes the Popup component on this same object.
        Tutorial.instance.nick_Name = true;
        this.GetComponent<Popup>().close();
    }
}
