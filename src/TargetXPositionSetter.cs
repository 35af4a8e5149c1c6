/*
 * Each frame moves targetObject to the integer xPosition on X, keeping its current Y and Z.
 */
using UnityEngine;

public class TargetXPositionSetter : MonoBehaviour
{
    public GameObject targetObject;
    public int xPosition;

    private void Update()
    {
        Vector3 newPosition = new Vector3(xPosition, targetObject.transform.position.y, targetObject.transform.position.z);
        targetObject.transform.position = newPosition;
    }
}
