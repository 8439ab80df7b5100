using UnityEngine;

public class RagdollForce : MonoBehaviour
{

    public Vector3 startingVelocity = Vector3.zero;

    // Use this for initialization
    private void Start()
    {
        // Every child body starts with one shared velocity, so the limbs move together.
        Rigidbody[] ragdoll = gameObject.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody b in ragdoll)
        {
            b.velocity = startingVelocity;
        }
    }

    // Update is called once per frame
    private void Update()
    {
    }
}
