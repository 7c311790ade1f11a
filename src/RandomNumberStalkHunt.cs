/*
 * Keeps a static random pick from 0 to 9 that never repeats the previous pick. FindRandomNumber
 * returns nothing, so callers run it and then read currentNumber.
 */
using UnityEngine;
//==========================================================================================================================================
public class RandomNumberStalkHunt : MonoBehaviour 
{    
    public static int index;
    public static int currentNumber = 0;
    public static int prevIndex = 0;
	// Use this for initialization
	void Start () 
    {
	}
	// Update is called once per frame
	void Update () 
    {
	}
//==========================================================================================================================================
    public static void FindRandomNumber()
    {
        // With int bounds Random.Range excludes the maximum, so the values run from 0 to 9.
        // Drawing the same value as prevIndex, which starts at 0, makes the method call itself and
        // draw again.
        index = Random.Range(0,10);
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
//==========================================================================================================================================
}
