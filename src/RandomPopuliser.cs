using System.Collections.Generic;
using UnityEngine;

public class RandomPopuliser : MonoBehaviour {

	public static bool deersPlaced;

	public void RandomDeerGenerate(string spot, int number) { }
	public void RandomDeerGenerate(string direction, int a, int b) { }
}
