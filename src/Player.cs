/*
 * Moves this object each frame across the X-Z plane from joystick input; scaling by Time.deltaTime
 * makes speed a per-second rate at any frame rate.
 */
using EasyJoystick;
using UnityEngine;

public class Player : MonoBehaviour
{
    public GameObject theNPC;
    [SerializeField] private float speed;
    [SerializeField] private EasyJoystick.Joystick joystick;
    private void Update()
    {
        var horizontal = joystick.Horizontal();
        var vertical = joystick.Vertical();
        transform.position += new Vector3(horizontal, 0, vertical) * speed * Time.deltaTime;
    }

}
