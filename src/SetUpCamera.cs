/*
 * Places this object at one of several preset local positions and rotations, chosen at random once
 * when it starts. cameraPos and cameraRot are parallel lists set in the inspector, and their
 * entries are used at the same index. Each rotation is a set of Euler angles in degrees.
 */
using System.Collections.Generic;
using UnityEngine;

public class SetUpCamera : MonoBehaviour
{

    public List<Vector3> cameraPos;
    public List<Vector3> cameraRot;
    public int random_number;

    // Use this for initialization
    void Start()
    {
        // Random.Range(0, 5) returns 0 to 4, so both lists need at least five entries; otherwise
        // the matching index throws.
        random_number = Random.Range(0, 5);
        switch (random_number)
        {
            case 0:
                transform.localPosition = cameraPos[0];
                transform.localRotation = Quaternion.Euler(cameraRot[0]);
                break;
            case 1:
                transform.localPosition = cameraPos[1];
                transform.localRotation = Quaternion.Euler(cameraRot[1]);
                break;
            case 2:
                transform.localPosition = cameraPos[2];
                transform.localRotation = Quaternion.Euler(cameraRot[2]);
                break;
            case 3:
                transform.localPosition = cameraPos[3];
                transform.localRotation = Quaternion.Euler(cameraRot[3]);
                break;
            case 4:
                transform.localPosition = cameraPos[4];
                transform.localRotation = Quaternion.Euler(cameraRot[4]);
                break;
            case 5:
                transform.localPosition = cameraPos[5];
                transform.localRotation = Quaternion.Euler(cameraRot[5]);
                break;
        }
    }
}
