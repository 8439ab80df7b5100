/*
 * Fades the Light on this object each frame: intensity falls by Speed units per second, and once
 * it drops below 0.05 it is set to 0, so the flash goes fully dark.
 */
using UnityEngine;

public class MuzzleFlash : MonoBehaviour
{
    private Light lightComp;
    public float Speed = 1.0f;

    // Use this for initialization
    private void Start()
    {
        lightComp = GetComponent<Light>();
    }

    // Update is called once per frame
    private void Update()
    {
        if (lightComp != null)
        {
            if (lightComp.intensity > 0)
            {
                lightComp.intensity -= Speed * Time.deltaTime;
            }
            if (lightComp.intensity < 0.05)
            {
                lightComp.intensity = 0;
            }
        }

    }
}
