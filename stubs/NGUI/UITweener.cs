// Stand-in for NGUI's tweens (UITweener, TweenAlpha, TweenPosition, TweenScale, TweenColor):
// Begin adds the tween to the object or reuses the one there, and the tween's Update moves the
// value from where it is now to the end value over the duration (linearly; the curve is kept but
// not evaluated). A duration of 0 sets the end value at once.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public AnimationCurve animationCurve;

    private float duration;
    private float elapsed;

    /// <summary>Starts again from the current value towards the end value the caller has set.</summary>
    protected void Restart(float duration)
    {
        this.duration = duration;
        elapsed = 0f;
        enabled = true;
        Capture();
        if (duration <= 0f)
        {
            Apply(1f);
            enabled = false;
        }
    }

    /// <summary>Runs on real time, as NGUI tweens ignore the time scale by default.</summary>
    private void Update()
    {
        elapsed += Time.unscaledDeltaTime;
        float factor = elapsed >= duration ? 1f : elapsed / duration;
        Apply(factor);
        if (factor >= 1f)
        {
            enabled = false;
        }
    }

    /// <summary>Takes the current value as the start.</summary>
    protected abstract void Capture();

    /// <summary>Sets the value at factor (0 start, 1 end).</summary>
    protected abstract void Apply(float factor);
}

public class TweenAlpha : UITweener
{
    private float from;
    private float to;

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha tween = go.GetComponent<TweenAlpha>() ?? go.AddComponent<TweenAlpha>();
        tween.to = alpha;
        tween.Restart(duration);
        return tween;
    }

    protected override void Capture()
    {
        UIWidget widget = GetComponent<UIWidget>();
        from = widget != null ? widget.alpha : to;
    }

    protected override void Apply(float factor)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
        {
            widget.alpha = from + (to - from) * factor;
        }
    }
}

public class TweenColor : UITweener
{
    private Color from;
    private Color to;

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor tween = go.GetComponent<TweenColor>() ?? go.AddComponent<TweenColor>();
        tween.to = color;
        tween.Restart(duration);
        return tween;
    }

    protected override void Capture()
    {
        UIWidget widget = GetComponent<UIWidget>();
        from = widget != null ? widget.color : to;
    }

    protected override void Apply(float factor)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
        {
            widget.color = new Color(from.r + (to.r - from.r) * factor, from.g + (to.g - from.g) * factor,
                from.b + (to.b - from.b) * factor, from.a + (to.a - from.a) * factor);
        }
    }
}

public class TweenPosition : UITweener
{
    private Vector3 from;
    private Vector3 to;

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
        tween.to = pos;
        tween.Restart(duration);
        return tween;
    }

    protected override void Capture()
    {
        from = transform.localPosition;
    }

    protected override void Apply(float factor)
    {
        transform.localPosition = from + (to - from) * factor;
    }
}

public class TweenScale : UITweener
{
    private Vector3 from;
    private Vector3 to;

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale tween = go.GetComponent<TweenScale>() ?? go.AddComponent<TweenScale>();
        tween.to = scale;
        tween.Restart(duration);
        return tween;
    }

    protected override void Capture()
    {
        from = transform.localScale;
    }

    protected override void Apply(float factor)
    {
        transform.localScale = from + (to - from) * factor;
    }
}
