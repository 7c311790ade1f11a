using UnityEngine;

public class GlowAnimation : MonoBehaviour {
	
	public Texture[] GlowTexture;
	private int frameCount,textureIndex;
	
	// Use this for initialization
	void Start () {
		frameCount=0;
		textureIndex=0;
	}
	
	// Update is called once per frame
	void Update () {
		frameCount++;
		renderer.material.mainTexture=GlowTexture[textureIndex];
		// The texture changes every 10 frames and wraps after index 30, so GlowTexture needs at
		// least 31 entries.
		if(frameCount>=10){
			textureIndex++;
			if (textureIndex>=31){textureIndex=0;}
			frameCount=0;
		}
	}
}
