using UnityEngine;

public class movec : MonoBehaviour
{
    public float moveDistance = 666f;  // مقدار حرکت به سمت هپ
    public float moveSpeed = 666f;  // سرعت حرکت

    public bool isMovingRight;

    public void MoveLeft()
    {
        isMovingRight = true;
    }
    void FixedUpdate()
    {
        if (isMovingRight)
        {
            Vector3 targetPosition = transform.position;
            targetPosition.x -= moveDistance;

            // Same stepping as the rightward mover but toward smaller x: with the defaults the
            // Lerp factor exceeds 1 and is clamped, so each MoveLeft call shifts the object a full
            // moveDistance once.
            transform.position = Vector3.Lerp(transform.position, targetPosition, moveSpeed * Time.fixedDeltaTime);
            isMovingRight = false;
        }

    }
}
