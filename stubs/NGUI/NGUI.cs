// Stand-in for the NGUI UI kit: widgets hold their text, sprite and values without drawing;
// UIButton runs its onClick list when clicked, UIInput its onChange list when typed into; tweens
// move their value from "from" to "to" over their duration in the frames the host runs;
// EventDelegate calls its target's method by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int depth;
    public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UIAtlas : UnityEngine.Object { }

public class UISprite : UIWidget
{
    public string spriteName;
    public UIAtlas atlas;
    public float fillAmount = 1f;
}

public class UI2DSprite : UIWidget { }

public class UIInput : MonoBehaviour
{
    public UILabel label;
    /// <summary>Run when the text is changed: the host runs it after typing into the label.</summary>
    public List<EventDelegate> onChange = new List<EventDelegate>();
}

public class UISlider : MonoBehaviour
{
    public float value;
}

public class UIGrid : MonoBehaviour
{
    const float cellHeight = 200f;

    /// <summary>Lays the active children out in one column, cellHeight apart.</summary>
    public void Reposition()
    {
        int i = 0;
        foreach (Transform child in transform)
            if (child.gameObject.activeSelf) child.localPosition = new Vector3(0f, -cellHeight * i++, 0f);
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public GameObject tweenTarget;
    public string normalSprite;

    /// <summary>The click NGUI's camera sends: an enabled button runs its onClick list.</summary>
    public void OnClick()
    {
        if (enabled && gameObject.activeInHierarchy) EventDelegate.Execute(onClick);
    }
}

public class UICamera : MonoBehaviour
{
    /// <summary>Set by the host: whether the pointer is over a widget.</summary>
    public static bool isOverUI;
    public static bool Raycast(Vector3 inPos) { return isOverUI; }
}

public class EventDelegate
{
    public class Parameter
    {
        public object value;
        public Type expectedType = typeof(void);
    }

    readonly MonoBehaviour target;
    readonly MethodInfo method;
    public Parameter[] parameters;

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        parameters = method.GetParameters().Select(p => new Parameter { expectedType = p.ParameterType }).ToArray();
    }

    public void Execute()
    {
        if (target != null) method.Invoke(target, parameters.Select(p => p.value).ToArray());
    }

    public static void Add(List<EventDelegate> list, EventDelegate del) { list.Add(del); }
    public static void Execute(List<EventDelegate> list)
    {
        foreach (var del in list.ToList()) del.Execute();
    }
}

/// <summary>Runs while enabled: the factor goes from 0 to 1 (or back) over duration seconds.</summary>
public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public float tweenFactor;
    public int tweenGroup;
    public GameObject eventReceiver;
    public string callWhenFinished;
    bool forward = true;

    protected abstract void Sample(float factor);

    void Update()
    {
        tweenFactor = Mathf.Clamp01(tweenFactor + (forward ? 1f : -1f) * Time.deltaTime / Mathf.Max(duration, 1e-4f));
        Sample(tweenFactor);
        if (forward ? tweenFactor >= 1f : tweenFactor <= 0f)
        {
            enabled = false;
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished)) eventReceiver.SendMessage(callWhenFinished, this);
        }
    }

    public void Play(bool forward)
    {
        this.forward = forward;
        enabled = true;
    }
    public void PlayForward() { Play(true); }
    public void ResetToBeginning()
    {
        tweenFactor = forward ? 0f : 1f;
        Sample(tweenFactor);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float f) { transform.localPosition = from + (to - from) * f; }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    protected override void Sample(float f) { transform.localScale = from + (to - from) * f; }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    // Rotations are not drawn, so nothing is sampled.
    protected override void Sample(float f) { }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    protected override void Sample(float f)
    {
        var w = GetComponent<UIWidget>();
        if (w != null) w.alpha = from + (to - from) * f;
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white, to = Color.white;
    protected override void Sample(float f)
    {
        var w = GetComponent<UIWidget>();
        if (w != null) w.color = new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f, from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
    }
}
