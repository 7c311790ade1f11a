// Stand-in for 2D Toolkit (tk2d): sprites that show a sprite id and colour, text meshes that show
// text, and the 2D camera. Nothing is drawn; the host prints what they hold.
using UnityEngine;

public class tk2dBaseSprite : MonoBehaviour
{
    public int spriteId;
    public Color color = Color.white;
    public void SetSprite(int newSpriteId) { spriteId = newSpriteId; }
}

public class tk2dSprite : tk2dBaseSprite { }

public class tk2dTextMesh : MonoBehaviour
{
    public string text = "";
}

/// <summary>The 2D camera; its Camera is the component beside it.</summary>
public class tk2dCamera : MonoBehaviour { }
