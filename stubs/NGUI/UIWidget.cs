// Stand-in for NGUI's UIWidget, UILabel and UISprite: a widget's tint colour and alpha, a label's
// text, a sprite's sprite name. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

    public float alpha
    {
        get { return color.a; }
        set { color = new Color(color.r, color.g, color.b, value); }
    }
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; } = "";
}
