// Stand-in for the bow/gun kit's weapon handler on the player: the bows (Guns, one per GunIndex)
// with their zoom state, the current bow object, zoom toggling and the shot. Shoot releases one
// arrow along the aim of the player's camera: a ray; the object it hits is sent "OnArrowHit" with
// the hit (as the kit's arrows tell what they strike).
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
    [System.Serializable]
    public class Gun
    {
        public GameObject gameObject;
        public bool Zooming;
    }

    public Gun[] Guns = new Gun[0];
    public int GunIndex;
    /// <summary>The camera whose aim the arrow follows (the player's camera).</summary>
    public Transform AimCamera;
    public int ArrowsReleased;

    public GameObject CurrentGun => Guns.Length > GunIndex ? Guns[GunIndex].gameObject : null;

    public void Zoom()
    {
        Guns[GunIndex].Zooming = !Guns[GunIndex].Zooming;
    }

    public void Shoot()
    {
        ArrowsReleased++;
        Transform aim = AimCamera ? AimCamera : transform;
        if (Physics.Raycast(aim.position, aim.TransformDirection(Vector3.forward), out RaycastHit hit, 1000f))
            hit.collider.gameObject.SendMessage("OnArrowHit", hit);
    }
}
