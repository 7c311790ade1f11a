using UnityEngine;

/// <summary>
/// Attached component with no behaviour; Start and Update are empty.
/// </summary>
public class TournamentDayEndPrompt : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
		
		
	}
}
