using UnityEngine;

public class GlowAnimation : MonoBehaviour {
	
	public Texture[] GlowTexture;
	private int i,j;
	
	// Use this for initialization
	void Start () {
		i=0;
		j=0;
	}
	
	// Update is called once per frame
	void Update () {
		i++;
		renderer.material.mainTexture=GlowTexture[j];
		// The texture changes every 10 frames and wraps after index 30, so GlowTexture needs at
		// least 31 entries.
		if(i>=10){
			j++;
			if (j>=31){j=0;}
			i=0;
		}
	}
}
