using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain stand-in for the stampede: once the hunt starts, six deer run past in front of the
/// player, left to right; each that gets away is gone and counted in deer_destroyed.
/// </summary>
public class stampade : MonoBehaviour {

	public static int deer_destroyed;

	public float speed = 12f;
	private List<GameObject> runners = new List<GameObject>();
	private Vector3 player;

	void Start()
	{
		deer_destroyed = 0;
		player = GameObject.FindWithTag("Player").transform.position;
		for (int i = 0; i < 6; i++)
			runners.Add(RandomPopuliser.PlaceDeer("stampede deer " + i, new Vector3(player.x - 60 - 4 * i, 0, player.z + 20 + 3 * (i % 3)), new Vector3(0, 90, 0)));
		RandomPopuliser.deersPlaced = true;
	}

	void FixedUpdate()
	{
		if (GameManager.isSceneStart)
			return;
		foreach (GameObject deer in runners.ToArray())
		{
			if (deer.GetComponent<DeerAIScript>().isDead)
			{
				runners.Remove(deer);
				continue;
			}
			deer.transform.position = deer.transform.position + Vector3.right * speed * Time.deltaTime;
			if (deer.transform.position.x > player.x + 60)
			{
				runners.Remove(deer);
				ThrowFood.deers.Remove(deer);
				deer.tag = "Untagged";
				Destroy(deer);
				deer_destroyed++;
			}
		}
	}
}
