using UnityEngine;

/// <summary>
/// Keeps hiddenImage switched off every frame, overriding anything that turns it on.
/// </summary>
public class falsee : MonoBehaviour
{
    public GameObject hiddenImage;

    // Update is called once per frame
    void Update()
    {
        hiddenImage.SetActive(false);
    }
}
