using UnityEngine;

public class WeaponPickUp : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        // The character must have a PickupPoint among its children.
        if(other.CompareTag(Reference.Tags.CharacterTag))
        {
            Transform pickUpPoint = other
                .GetComponentInChildren<PickupPoint>()
                .transform;

            // Parenting makes the weapon follow the pickup point.
            transform.parent = pickUpPoint;
            transform.localPosition = Vector3.zero;
            // A fixed local pose relative to the pickup point.
            transform.localRotation = 
                Quaternion.Euler(new Vector3(332.91187f, 263.89078f, 82.874306f));
        }
    }
}
