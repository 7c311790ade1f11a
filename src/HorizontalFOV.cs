using UnityEngine;

public class HorizontalFOV : MonoBehaviour
{

    public float fieldOfView = 60.0f;

    private float vFOVrad;

    /// Camera frustum height at 1 unit distance from camera.
    private float cameraHeightAt1;
    /// Horizontal field-of-view, radians.
    private float hFOVrad;
    /// Horizontal field-of-view, degrees.
    private float hFOV;

    // Use this for initialization
    void Start()
    {
        hFOVrad = fieldOfView * Mathf.Deg2Rad;

        cameraHeightAt1 = Mathf.Tan (hFOVrad * 0.5f) / camera.aspect; // because tan(angle) := opposite side / adjacent side = (camera frustum width at 1 distance) * 0.5 / 1, and the height is the width over the aspect
        vFOVrad = Mathf.Atan (cameraHeightAt1) * 2; //the FOV vertical is the arc tangent of the frustum height at distance 1 unit
        hFOV = fieldOfView; // in degrees. the vertical one is what Camera.fieldOfView takes
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log("Pixel " + camera.pixelWidth + " " + camera.pixelHeight + " field of view " + hFOV + " " + vFOVrad);
        // The vertical view is computed once in Start, so later aspect changes are not picked up.
        // For example, a 60 degree horizontal view at 16:9 gives 2 * atan(0.577 / 1.778), about
        // 36 degrees vertical.
        camera.fieldOfView = vFOVrad * Mathf.Rad2Deg;
    }
}
