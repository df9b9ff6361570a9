// Stand-in for NGUI's widgets: UIWidget base, UILabel, UISprite, UITexture and UIPanel keep the values they are given.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;

	public float alpha { get { return color.a; } set { color = new Color(color.r, color.g, color.b, value); } }

	public virtual Texture mainTexture { get { return null; } set { } }
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UITexture : UIWidget
{
	Texture mTexture;

	public override Texture mainTexture { get { return mTexture; } set { mTexture = value; } }
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
}
