// Stands in for NGUI's widgets, atlas, panel and root: plain components holding what is set on them.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public int width = 100;
    public int height = 100;
    public Color color = Color.white;

    public Vector2 localSize { get { return new Vector2(width, height); } }

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName;
    public UIAtlas atlas;
}

public class UITexture : UIWidget
{
}

public class UIAtlas : MonoBehaviour
{
    public Texture texture;
}

public class UIPanel : MonoBehaviour
{
    public int depth;
}

public class UIRoot : MonoBehaviour
{
    public int manualWidth = 1280;
    public int activeHeight = 720;
}
