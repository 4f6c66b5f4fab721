using UnityEngine;

// Marks the child of a character where weapons attach.
public class PickupPoint : MonoBehaviour
{
}
