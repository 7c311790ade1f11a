using UnityEngine;

/// <summary>
/// The finish (0-3) of the bow shown in the shop; the component on a bow model shows that
/// texture.
/// </summary>
public class BowTextureStatus : MonoBehaviour {

	public static int BowTextureNumber;
	public Texture[] BowTextures;

	void Update () {
		if (BowTextures != null && BowTextureNumber >= 0 && BowTextureNumber < BowTextures.Length)
		{
			renderer.material.mainTexture = BowTextures[BowTextureNumber];
		}
	}
}
