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
        vFOVrad = camera.fieldOfView * Mathf.Deg2Rad;

        cameraHeightAt1 = Mathf.Tan (vFOVrad * 0.5f); // because tan(angle) := opposite side / adjacent side = (camera frustum height at 1 distance) * 0.5 / 1  
        hFOVrad = Mathf.Atan (cameraHeightAt1 * camera.aspect) * 2; //the FOV horizontal is the arc tangent of the frustum height at distance 1 unit, multiplied by the aspect
        hFOV = hFOVrad * Mathf.Rad2Deg; // in degrees. this you can use with Camera.fieldOfView
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log("Pixel " + camera.pixelWidth + " " + camera.pixelHeight + " field of view " + hFOV + " " + vFOVrad);
        // hFOV is computed once in Start, so later aspect changes are not picked up. For example,
        // a 60 degree vertical view at 16:9 gives 2 * atan(0.577 * 1.778), about 91.5 degrees.
        camera.fieldOfView = hFOV;
    }
}
