/*
 * Plays the engine's part for the Reference components: each helper builds bare GameObjects, wires
 * them as a scene would, delivers one message and returns what resulted for a caller to inspect.
 * Main runs BuildVFXManager first so the manager exists before the thrown tomato is hit, then
 * reads results from the stub's recorded force, torque and destroy delay. GameObject.all only
 * grows, so the newest spawn is its last entry.
 */
using System;
using System.Reflection;
using Reference;
using UnityEngine;

// Does the engine's part: builds what a scene would hold and sends its messages.
public static class Example
{
    public static VFXManager BuildVFXManager()
    {
        var vfx = new GameObject().AddComponent<VFXManager>();
        // A blank placeholder splat, set as the engine's serializer would.
        typeof(VFXManager).GetField("tomatoVFX", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(vfx, new GameObject());
        return vfx;
    }

    // The thrown copy is the newest GameObject.
    public static GameObject Throw()
    {
        var thrower = new GameObject().AddComponent<Thrower>();
        thrower.transform.position = new(0, 1, 0);
        thrower.throwable = new GameObject();
        thrower.throwable.AddComponent<Throwable>();
        thrower.throwable.AddComponent<Rigidbody>();
        thrower.Throw();
        return GameObject.all[^1];
    }

    public static void Hit(GameObject target, params ContactPoint[] contacts) =>
        target.SendMessage("OnCollisionEnter", new Collision { contacts = contacts });

    public static Transform PickUp(string tag)
    {
        var character = new GameObject { tag = tag };
        // Parenting the point to the character puts it where the character's
        // GetComponentInChildren search reaches it through GameObject.all.
        new GameObject().AddComponent<PickupPoint>().transform.parent = character.transform;
        var weapon = new GameObject().AddComponent<WeaponPickUp>();
        // The character's Collider stands in as the trigger argument.
        weapon.gameObject.SendMessage("OnTriggerEnter", character.AddComponent<Collider>());
        return weapon.transform;
    }

    public static void Main()
    {
        BuildVFXManager();
        var tomato = Throw();
        var body = tomato.GetComponentInChildren<Rigidbody>();
        Console.WriteLine($"Thrown: {body.force}, {body.torque}, goes in {tomato.destroyDelay} s");
        Hit(tomato, new ContactPoint(new(2, 0, 9)));
        Console.WriteLine($"Splat: {GameObject.all[^1].transform.position}, tomato goes in {tomato.destroyDelay} s");
        Console.WriteLine($"Weapon on {PickUp(Tags.CharacterTag).parent.GetComponentInChildren<PickupPoint>()}");
    }
}
