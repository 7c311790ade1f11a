/*
 * Picks a number from 0 to 3 into the static currentNumber that is never the same as the previous
 * pick. FindRandomNumber calls itself until Random.Range returns a value different from prevIndex.
 */
using UnityEngine;

public class RandomNumber : MonoBehaviour {
    public static int index;
    public static int currentNumber = 0;
    public static int prevIndex = 0;
	// Use this for initialization
	void Start () {
       
	}
	
	// Update is called once per frame
	void Update () {
       
	}

    public static void FindRandomNumber()
    {
        index = Random.Range(0,4);
        if (index != prevIndex)
        {
            currentNumber = index;
            prevIndex = index;
        }
        else
        {
            FindRandomNumber();
        }
    }
}
