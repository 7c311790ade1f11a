using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain stand-in for the deer populiser on the terrain: it places the hunt's deer as the level
/// manager asks - at a tree stand's deer positions (level_deerSetUp) or in herds on one side of a
/// stalking player - each deer with a box collider, its map icon tag, DeerAIScript and its size.
/// </summary>
public class RandomPopuliser : MonoBehaviour {

	public static bool deersPlaced;

	public level_deerSetUp deerSetUp;

	// Runs before the level manager places this hunt's deer: the lists and records are per hunt.
	void Awake()
	{
		deersPlaced = false;
		ThrowFood.deers.Clear();
		HitSizeCalculator.largestKill = 0;
		HitSizeCalculator.longestRangeKill = 0;
	}

	/// <summary>
	/// The deer of tree stand spot ("ts1".."ts4"); number is the 1-based spawn id whose
	/// level_deerSetUp lists (deerN, deerNrot) hold the positions and rotations.
	/// </summary>
	public void RandomDeerGenerate(string spot, int number)
	{
		List<Vector3> pos = deerSetUp.deer1, rot = deerSetUp.deer1rot;
		if (number == 2) { pos = deerSetUp.deer2; rot = deerSetUp.deer2rot; }
		else if (number == 3) { pos = deerSetUp.deer3; rot = deerSetUp.deer3rot; }
		else if (number == 4) { pos = deerSetUp.deer4; rot = deerSetUp.deer4rot; }

		for (int i = 0; i < pos.Count; i++)
			PlaceDeer(spot + " deer " + i, pos[i], rot[i]);
		deersPlaced = true;
	}

	/// <summary>
	/// A stalk hunt's deer: herds herds of perHerd deer each, in the direction ("left", "right",
	/// "up", "down") from the player, the first herd 25 m away and each next one 15 m further.
	/// </summary>
	public void RandomDeerGenerate(string direction, int herds, int perHerd)
	{
		Vector3 dir = Vector3.forward;
		if (direction == "left") dir = -Vector3.right;
		else if (direction == "right") dir = Vector3.right;
		else if (direction == "down") dir = -Vector3.forward;
		Vector3 side = new Vector3(dir.z, 0, -dir.x);

		Vector3 player = GameObject.FindWithTag("Player").transform.position;
		for (int h = 0; h < herds; h++)
			for (int d = 0; d < perHerd; d++)
			{
				Vector3 p = player + dir * (25 + 15 * h) + side * (Random.Range(-8f, 8f));
				PlaceDeer(direction + " deer " + (h * perHerd + d), new Vector3(p.x, 0, p.z), new Vector3(0, Random.Range(0f, 360f), 0));
			}
		deersPlaced = true;
	}

	/// <summary>One deer: counted in the hunt, listed for the bait and tagged for the minimap.</summary>
	public static GameObject PlaceDeer(string name, Vector3 position, Vector3 rotation)
	{
		GameObject deer = new GameObject(name);
		deer.tag = "mapIcon";
		deer.transform.position = position;
		deer.transform.rotation = Quaternion.Euler(rotation);
		BoxCollider body = deer.AddComponent<BoxCollider>();
		body.center = new Vector3(0, 1, 0);
		body.size = new Vector3(1.6f, 2, 1.6f);
		deer.AddComponent<HitSizeCalculator>().size = Random.Range(90, 300);
		deer.AddComponent<DeerAIScript>();

		GameManager.numDeersPresent++;
		ThrowFood.deers.Add(deer);
		return deer;
	}
}
