// Stand-in for EasyTouch's on-screen controls. EasyButton: the host's press (a touch on it) makes it
// Down for one frame, then Up. EasyJoystick: the host's drag sets JoystickTouch; each frame it turns the
// transforms it influences by touch * speed * deltaTime, clamped where clamping is on.
using UnityEngine;

public class EasyButton : MonoBehaviour
{
    public enum ButtonState { Down, Press, Up, None }
    public ButtonState buttonState = ButtonState.None;
    public bool isActivated = true;
    public Texture NormalTexture;
    public Texture ActiveTexture;
    int downFrame = -1;

    /// <summary>A press from the player: Down during the next frame, unless the button is off.</summary>
    public void Press()
    {
        if (!isActivated || !isActiveAndEnabled) return;
        buttonState = ButtonState.Down;
        downFrame = Time.frameCount + 1;
        Input.QueueClick(Input.mousePosition.x, Input.mousePosition.y); // the touch that presses it
    }

    void LateUpdate()
    {
        if (buttonState == ButtonState.Down && downFrame >= 0 && Time.frameCount >= downFrame)
        {
            buttonState = ButtonState.Up;
            downFrame = -1;
        }
    }
}

public class EasyJoystick : MonoBehaviour
{
    public enum PropertiesInfluenced { Rotate, RotateLocal }
    public Vector2 JoystickTouch;
    public Vector2 speed = new Vector2(1, 1);
    public Transform XAxisTransform;
    public Transform YAxisTransform;
    public PropertiesInfluenced XTI = PropertiesInfluenced.Rotate;
    public bool enableXClamp;
    public float clampXMin, clampXMax;
    int dragFrames;

    /// <summary>The player holds the stick at (dx, dy), each -1..1, for the next frames (0.5 s).</summary>
    public void Drag(float dx, float dy)
    {
        JoystickTouch = new Vector2(Mathf.Clamp(dx, -1f, 1f), Mathf.Clamp(dy, -1f, 1f));
        dragFrames = 25;
    }

    void Update()
    {
        if (dragFrames > 0 && --dragFrames == 0) { Turn(); JoystickTouch = Vector2.zero; return; }
        Turn();
    }

    void Turn()
    {
        if (JoystickTouch.x != 0 && XAxisTransform)
            XAxisTransform.rotation = Turned(XAxisTransform.eulerAngles, 1, JoystickTouch.x * speed.x * Time.deltaTime, enableXClamp, clampXMin, clampXMax);
        if (JoystickTouch.y != 0 && YAxisTransform)
            YAxisTransform.rotation = Turned(YAxisTransform.eulerAngles, 0, -JoystickTouch.y * speed.y * Time.deltaTime, false, 0, 0);
    }

    /// <summary>X input yaws (axis 1), Y input pitches (axis 0); a clamp bounds the angle in -180..180.</summary>
    static Quaternion Turned(Vector3 e, int axis, float delta, bool clamp, float min, float max)
    {
        float a = (axis == 1 ? e.y : e.x);
        if (a > 180) a -= 360;
        a += delta;
        if (clamp) a = Mathf.Clamp(a, min, max);
        return axis == 1 ? Quaternion.Euler(e.x, a, e.z) : Quaternion.Euler(a, e.y, e.z);
    }
}
