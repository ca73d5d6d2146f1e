/*
 * Picks the camera's orthographic size from the screen aspect ratio at start.
 */
using UnityEngine;

public class CameraAdjust : MonoBehaviour
{
    public float displayWidth;
    public float displayHeight;

	// Use this for initialization
	void Start ()
    {
        displayWidth = Screen.width;
        displayHeight = Screen.height;

        // The float fields avoid integer division. 1920x1080 gives 1.78 and size 90; 960x640 gives
        // 1.5 and size 100; 1024x768 gives 1.33 and size 110.
        if ((displayWidth / displayHeight) > 1.6f)
        {
            GetComponent<Camera>().orthographicSize = 90.0f;
        }
        else if ((displayWidth / displayHeight) > 1.4f)
        {
            GetComponent<Camera>().orthographicSize = 100.0f;
        }
        else
        {
            GetComponent<Camera>().orthographicSize = 110.0f;
        }
	}
}
