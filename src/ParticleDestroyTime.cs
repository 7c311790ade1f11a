/*
 * Destroys its game object destroyTime seconds, five by default, after starting.
 */
using UnityEngine;

public class ParticleDestroyTime : MonoBehaviour
{
	public float destroyTime = 5;
	
	void Start ()
	{
		Destroy(this.gameObject, destroyTime);
	}
}
