using UnityEngine;

public class Throwable : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Removes the throwable after three seconds if it never hits anything.
        Destroy(gameObject, 3);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnCollisionEnter(Collision collision)
    {
        // The splat spawns at the first contact point.
        VFXManager.instance.PlayTomatoVFX(collision.contacts[0].point);
        Destroy(gameObject);
    }
}
