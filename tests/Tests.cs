/*
 * Checks the Reference components through the Example helpers, with every test sharing the static
 * GameObject list and VFXManager.instance. Expected numbers come from the stub's records: force
 * and torque hold the last call, and destroyDelay holds what Destroy was given.
 * OnlyFirstManagerIsKept clears the instance first, since another test may already have set it.
 */
using Reference;
using UnityEngine;
using Xunit;
using static Example;

public class Tests
{
    [Fact]
    public void ThrowGivesImpulseAndSpin()
    {
        var tomato = Throw();
        var body = tomato.GetComponentInChildren<Rigidbody>();
        Assert.Equal(new Vector3(0, 1, 0), tomato.transform.position);
        Assert.Equal(new Vector3(0, 0, 40), body.force);
        Assert.Equal(new Vector3(0, 10, 0), body.torque);
        Assert.Equal(3f, tomato.destroyDelay);
    }

    [Fact]
    public void HitSplatsAtFirstContact()
    {
        BuildVFXManager();
        var tomato = Throw();
        // The second contact, at the origin, lets the assertion show that the splat takes the
        // first point and not any later one.
        Hit(tomato, new(new(1, 2, 3)), new(Vector3.zero));
        Assert.Equal(new Vector3(1, 2, 3), GameObject.all[^1].transform.position);
        Assert.Equal(0f, tomato.destroyDelay);
    }

    [Fact]
    public void OnlyFirstManagerIsKept()
    {
        VFXManager.instance = null;
        var first = BuildVFXManager();
        var second = BuildVFXManager();
        Assert.Same(first, VFXManager.instance);
        Assert.True(first.gameObject.kept);
        Assert.Equal(0f, second.gameObject.destroyDelay);
        Assert.False(second.gameObject.kept);
    }

    [Fact]
    public void CharacterPicksWeaponUp()
    {
        Assert.Null(PickUp("Untagged").parent);
        var weapon = PickUp(Tags.CharacterTag);
        Assert.Same(weapon.parent, weapon.parent.GetComponentInChildren<PickupPoint>().transform);
        Assert.Equal(new Quaternion(332.91187f, 263.89078f, 82.874306f), weapon.localRotation);
    }
}
