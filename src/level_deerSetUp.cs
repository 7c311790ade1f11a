/*
 * Holds four position lists and four more lists named with "rot", all public so they can be filled
 * in the inspector. Start and Update are empty, so this component only stores the data and never
 * applies it itself.
 */
using System.Collections.Generic;
using UnityEngine;
//===============================================================================================================================================
public class level_deerSetUp : MonoBehaviour {
    public List<Vector3> deer1;
    public List<Vector3> deer2;
    public List<Vector3> deer3;
    public List<Vector3> deer4;

    public List<Vector3> deer1rot;
    public List<Vector3> deer2rot;
    public List<Vector3> deer3rot;
    public List<Vector3> deer4rot;

    
    void Start()
    {
       
    }
//===============================================================================================================================================
    void Update()
    {
		
    }
//===============================================================================================================================================
}
