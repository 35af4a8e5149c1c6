using UnityEngine;

public class RightMover : MonoBehaviour
{
    public float moveDistance = 666f;  // مقدار حرکت به سمت راست
    public float moveSpeed = 666f;  // سرعت حرکت

    public bool isMovingRight;

    public void MoveRight()
    {
        isMovingRight = true;
    }
    void FixedUpdate()
    {
        if (isMovingRight)
        {
            Vector3 targetPosition = transform.position;
            targetPosition.x += moveDistance;

            // Lerp clamps its factor to 1, so with the defaults at a 0.02 s fixed step (666 × 0.02
            // ≈ 13.3) the object jumps the whole moveDistance in one physics step; resetting the
            // flag makes each MoveRight call move once.
            transform.position = Vector3.Lerp(transform.position, targetPosition, moveSpeed * Time.fixedDeltaTime);
            isMovingRight = false;
        }

    }
}
