/*
 * Wires a mail entry's button so that tapping it claims that entry's item. Start finds the
 * GameManager object and the child "btn" button, then registers GetItem with send_mail_id bound as
 * its argument. GetItem passes the id, item name and amount to MainManager, destroys every object
 * tagged "post", and asks GameManager's Post component to rebuild the list.
 */
using UnityEngine;

public class Post_if : MonoBehaviour {
    GameObject Post;
    public string send_mail_id;
    public string item_name;
    public string howMany; // 재화 수량
    UIButton button;

    /// <summary>
    /// Builds an NGUI EventDelegate that calls the named method on target with one fixed argument.
    /// The value is written into the delegate's first parameter slot, so every click passes that
    /// same value.
    /// </summary>
    private void AddOnClickEvent(MonoBehaviour target, UIButton btn, string method, System.Object value, System.Type type) {
        EventDelegate onClickDelegate = new EventDelegate(target, method);

        EventDelegate.Parameter _parameter = new EventDelegate.Parameter();

        _parameter.value = value;
        _parameter.expectedType = type;

        onClickDelegate.parameters[0] = _parameter;

        EventDelegate.Add(btn.onClick, onClickDelegate);
    }

    // Use this for initialization
    void Start () {
        Post = GameObject.Find("GameManager");
        button = gameObject.transform.Find("btn").GetComponent<UIButton>();
        
        // send_mail_id is read only here, so a value assigned after Start is not the one passed on
        // click.
        AddOnClickEvent(this, button, "GetItem", send_mail_id, typeof(string));
    }

    public void GetItem(string id) {
        MainManager.instance.Get_MaillItem(id, item_name, howMany);

        // Every tagged "post" object is removed, not just this entry, before Post_setting rebuilds
        // the list.
        GameObject[] DestroyItemPrefab = GameObject.FindGameObjectsWithTag("post");
        for (int i = 0; i < DestroyItemPrefab.Length; i++)
        {
            Debug.Log(DestroyItemPrefab[i] + "========================");
            Destroy(DestroyItemPrefab[i].gameObject);
        }
        Post.GetComponent<Post>().Post_setting();
    }
}
