using UnityEngine;
/// <summary>
/// Cached/More efficient versions of access to properties within MonoBehaviours
/// </summary>
public static class LAZY
{
    #region TOUCH INPUT PATCH
    /// <summary>
    /// A debug texture that represents a crosshair
    /// </summary>
    static public Texture2D t2d_crosshairs
    {
        get
        {
            // Loads on first use and then reuses the cached texture. Unity's null check reloads it
            // if it was destroyed. A missing resource is retried on every access.
            if (!_t2d_crosshairs) _t2d_crosshairs = Resources.Load<Texture2D>("Textures/uibuttons/plus9");
            return _t2d_crosshairs;
        }
    }
    static Texture2D _t2d_crosshairs;
    #endregion TOUCH INPUT PATCH
}
