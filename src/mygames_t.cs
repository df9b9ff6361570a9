/*
 * Shows a game's icon and opens its store page, going through Ana.mygames. n is parsed from the
 * name after two characters, and Ana.mygames[n] picks the entry. For example, "mg2" gives n = 2,
 * and if Ana.mygames[2] is 5, then texs[5] is shown.
 */
using UnityEngine;

public class mygames_t : MonoBehaviour {
	
	private UITexture l_i;
	private int n;
	public Texture[] texs;
	public string[] id;
	public string[] com;
	private bool ai_b;
	
	// Use this for initialization
	void Start () {
		
		l_i = gameObject.GetComponent<UITexture>();
		
		n = int.Parse(gameObject.name.Substring(2));
		
		if (Application.platform == RuntimePlatform.Android) {
			
			ai_b = false;
			
		}else{
			
			ai_b = true;
			
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		l_i.mainTexture = texs[Ana.mygames[n]];
		
		
	}
	
	public void OnClick() {
		

		string url;


		if (ai_b == false) {
			
			url = "market://details?id=" + com[Ana.mygames[n]];
			
			
		}else{
			
			url = "http://itunes.apple.com/app/id" + id[Ana.mygames[n]];
			

		}
		

		try
		{
			Application.OpenURL(url);

			// Sends the slot n and the chosen entry to Ana.genel. This runs only when OpenURL did
			// not throw.
			Ana.genel.SendMessage("MyEvent", new string[] { "rek", n.ToString(), Ana.mygames[n].ToString() });
		}
		catch(System.Exception e)
		{
			Debug.Log(e.ToString());
		}
		
		
	}
	
	
}
