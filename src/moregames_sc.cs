/*
 * Shows one game's icon and opens that game's store page on click. The entry index n is parsed
 * from the object's name after its first four characters. For example, the name "game3" gives n =
 * 3, which selects texs[3], com[3] or id[3].
 */
using UnityEngine;

public class moregames_sc : MonoBehaviour {
	
	private UITexture l_i;
	private int n;
	public Texture[] texs;
	public string[] id;
	public string[] com;
	private bool ai_b;
	
	// Use this for initialization
	void Start () {
		
		l_i = gameObject.GetComponentInChildren<UITexture>();
		
		n = int.Parse(gameObject.name.Substring(4));

		if (Application.platform == RuntimePlatform.Android) {
			
			ai_b = false;
			
		}else{
			
			ai_b = true;
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		

		// The texture is reassigned every frame rather than only once in Start.
		l_i.mainTexture = texs[n];
	
		
	}
	
	public void OnClick() {

		string url;
		

		if (ai_b == false) {
			
			url = "market://details?id=" + com[n];
			
		}else{
			
			url = "http://itunes.apple.com/app/id" + id[n];
			
		}
		
		
		try
		{
			Application.OpenURL(url);
		}
		catch(System.Exception e)
		{
			Debug.Log(e.ToString());
		}
		

	}
	
	
}
