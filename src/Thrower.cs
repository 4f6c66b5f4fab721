/*
 * Spawns the throwable prefab at this transform, then pushes it forward and spins it around this
 * transform's up axis.
 */
using UnityEngine;

public class Thrower : MonoBehaviour
{
    public float throwForce = 40f;
    public float throwTorque = 10f;
    public GameObject throwable;

    public void Throw()
    {
        // GetComponentInChildren also checks the spawned root itself.
        Rigidbody throwableBody = Instantiate(throwable, transform.position, transform.rotation).GetComponentInChildren<Rigidbody>();
        throwableBody.AddForce(transform.forward * throwForce, ForceMode.Impulse);
        throwableBody.AddTorque(transform.up * throwTorque, ForceMode.Impulse);
    }
}
