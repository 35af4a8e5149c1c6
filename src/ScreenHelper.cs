/*
 * Screen-size helpers; ScaledRect reads its arguments as fractions of the screen.
 */
using UnityEngine;
public static class ScreenHelper
{
    /// <summary>
    /// A square screen does not count as landscape.
    /// </summary>
    public static bool IsLandscape { get { return (Screen.width > Screen.height); } }
    public static float MINAXIS { get { return Mathf.Min(
        Screen.width, Screen.height); } }
    // Get scaled rectangle
    public static Rect ScaledRect(float x, float y, float w, float h)
    {
        // On a 1920x1080 screen, (0.5, 0.25, 0.1, 0.1) gives Rect(960, 270, 192, 108).
        return new Rect(
            Screen.width * x, Screen.height * y,
            Screen.width * w, Screen.height * h);
    }
    // Get scaled rectangle (from another rectangle)
    public static Rect ScaledRect(Rect r) { return ScaledRect(r.x, r.y, r.width, r.height); }
}
