using UnityEngine;

/// <summary>
/// Returns a random int in [MinNumber, MaxNumber) that differs from the previous result.
/// </summary>
public class RandomCashHunt : MonoBehaviour 
{
    public static int index;
    public static int currentNumber = 0;
    public static int prevIndex = 0;
	
	public static int FindRandomNumber (int MinNumber , int MaxNumber)
    {
        index = Random.Range(MinNumber, MaxNumber);
        // Retries recursively until the value changes; a range holding one value gives that value.
        // The recursive result is dropped, but currentNumber is static and is set by the call that
        // succeeds.
        if (index != prevIndex || MaxNumber - MinNumber < 2)
        {
            currentNumber = index;
            prevIndex = index;
        }
        else
        {
            FindRandomNumber(MinNumber, MaxNumber);
        }
		return currentNumber;
	}
}
