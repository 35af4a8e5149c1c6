//********************************************************
// MicroTouch is used to aggregate all mouse/touch inputs
// into a single uniform input model which then can be
// treated the same regardless of platform
//
// NOTE: Never use mouse inputs directly or touch inputs
// directly. MicroTouch provides a unified input for
// both.
//********************************************************
using UnityEngine;

/// <summary>
/// Micro touch.
/// </summary>
public class MicroTouch
{
    /// <summary>
    /// The finger identifier. An externally setable identifier you can give
    /// an ID at creation so you can track sequencing within your application
    /// logic.
    /// </summary>
    public int fingerId;
    /// <summary>
    /// The phase.
    /// </summary>
    public TouchPhase phase;
    /// <summary>
    /// The screen-based X/Y position of the touch.
    /// </summary>
    public Vector3 position;

    /// <summary>
    /// Gathers the micro touches and creates a direct manifest of the micro
    /// touch events.
    /// </summary>
    /// <returns>The micro touches.</returns>
    public static MicroTouch[] GatherMicroTouches()
    {
        // Counts the mouse buttons so the array has room for them alongside the real touches.
        var touchExtra = 0;
        var mouseBtn0 = false;
        var mouseBtn1 = false;
        // Mouse input is read only in desktop editors, desktop players and WebGL. On other
        // platforms only touches are returned.
        if (
            (UnityEngine.Application.platform ==
            UnityEngine.RuntimePlatform.WindowsEditor) ||
            (UnityEngine.Application.platform ==
            UnityEngine.RuntimePlatform.OSXEditor) ||
            (UnityEngine.Application.platform ==
            UnityEngine.RuntimePlatform.WindowsPlayer) ||
            (UnityEngine.Application.platform ==
            UnityEngine.RuntimePlatform.OSXPlayer) ||
            (UnityEngine.Application.platform ==
            UnityEngine.RuntimePlatform.LinuxEditor) ||
            (UnityEngine.Application.platform ==
            UnityEngine.RuntimePlatform.LinuxPlayer) ||
            (UnityEngine.Application.platform ==
            UnityEngine.RuntimePlatform.WebGLPlayer))
        {
            // GetMouseButtonUp is included so the frame of release still produces an Ended entry.
            if (
                UnityEngine.Input.GetMouseButton(0) ||
                UnityEngine.Input.GetMouseButtonUp(0)
                )
            {
                mouseBtn0 = true;
                touchExtra++;
            }
            if (
                UnityEngine.Input.GetMouseButton(1) ||
                UnityEngine.Input.GetMouseButtonUp(1)
                )
            {
                mouseBtn1 = true;
                touchExtra++;
            }
        }
        // Mouse entries come first, left before right, followed by Unity touches. With nothing
        // pressed the array is empty.
        var touchArray = new MicroTouch[
            UnityEngine.Input.touches.Length + touchExtra];
        var nextIndex = 0;
        if (mouseBtn0)
        {
            var mouseTouch = new MicroTouch();
            // Negative IDs keep mouse entries apart from Unity touch IDs: -99 is the left button
            // and -98 the right.
            mouseTouch.fingerId = -99;
            mouseTouch.position = UnityEngine.Input.mousePosition;
            // A held button reports Moved even if the mouse is still. If the button goes down and
            // up in one frame, Ended wins because it is checked last.
            mouseTouch.phase = TouchPhase.Moved;
            if (UnityEngine.Input.GetMouseButtonDown(0))
                mouseTouch.phase = TouchPhase.Began;
            if (UnityEngine.Input.GetMouseButtonUp(0))
                mouseTouch.phase = TouchPhase.Ended;
            touchArray[nextIndex++] = mouseTouch;
        }
        if (mouseBtn1)
        {
            var mouseTouch = new MicroTouch();
            mouseTouch.fingerId = -98;
            // Both buttons report the same mouse position.
            mouseTouch.position = UnityEngine.Input.mousePosition;
            mouseTouch.phase = TouchPhase.Moved;
            if (UnityEngine.Input.GetMouseButtonDown(1))
                mouseTouch.phase = TouchPhase.Began;
            if (UnityEngine.Input.GetMouseButtonUp(1))
                mouseTouch.phase = TouchPhase.Ended;
            touchArray[nextIndex++] = mouseTouch;
        }
        foreach (var touch in UnityEngine.Input.touches)
        {
            var micro = new MicroTouch();
            micro.fingerId = touch.fingerId;
            micro.position = touch.position;
            micro.phase = touch.phase;
            touchArray[nextIndex++] = micro;
        }
        return touchArray;
    }
}
