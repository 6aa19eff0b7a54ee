using UnityEngine;

public class Copon : MonoBehaviour
{
    public GameObject CoponBox;
    UIInput uiInput;
    string copon;

    public void GetCopon()
    {
        uiInput = CoponBox.GetComponent<UIInput>();
        // Input longer than 12 characters is replaced by an error text and clears copon, so
        // Copon_Check sends nothing.
        if (uiInput.label.text.Length > 12)
        {
            uiInput.label.text = "입력값을 넘었습니다.";
            copon = null;
        }
        else
            copon = uiInput.label.text;
    }

    public void Copon_Check()
    {
        // Sends whatever was last accepted by GetCopon, so GetCopon must run first.
        if (copon == null) return;
        MainManager.instance.Copon(copon);
        Popup.instance.Loding_pop();
    }
}
