using UnityEngine;

public class Thrower : MonoBehaviour
{
    public float throwForce = 40f;
    public float throwTorque = 10f;
    public GameObject throwable;

    public void Throw()
    {
        // The Rigidbody may sit on a child of the spawned prefab.
        Rigidbody throwableObject = Instantiate(throwable, transform.position, transform.rotation).GetComponentInChildren<Rigidbody>();
        throwableObject.AddForce(transform.forward * throwForce, ForceMode.Impulse);
        // Impulse torque about the thrower's up axis adds spin.
        throwableObject.AddTorque(transform.up * throwTorque, ForceMode.Impulse);
    }
}
