// Replacement for the EasyJoystick on-screen stick: the pointer (left mouse button or first touch)
// sets the stick's centre where it goes down; each axis is its drag from there over the radius.
using System;
using UnityEngine;

namespace EasyJoystick
{
    public class Joystick : MonoBehaviour
    {
        public float radius = 100f;
        Vector3 centre;

        public float Horizontal() => Axis(Drag().x);

        public float Vertical() => Axis(Drag().y);

        float Axis(float offset) => Math.Clamp(offset / radius, -1f, 1f);

        Vector3 Drag()
        {
            if (Input.GetMouseButtonDown(0)) centre = Input.mousePosition;
            if (Input.GetMouseButton(0)) return Input.mousePosition - centre;
            if (Input.touches.Length == 0) return Vector3.zero;
            var touch = Input.touches[0];
            if (touch.phase == TouchPhase.Began) centre = touch.position;
            if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) return Vector3.zero;
            return (Vector3)touch.position - centre;
        }
    }
}
