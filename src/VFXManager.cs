/*
 * Keeps a single persistent instance that spawns hit, blood and tomato effects at given points and
 * plays a particle system. The first one to wake becomes the instance, and later copies destroy
 * themselves.
 */
using UnityEngine;

public class VFXManager : MonoBehaviour
{
    public static VFXManager instance;
    [SerializeField] private GameObject hitVFX;
    [SerializeField] private GameObject bloodVFX;
    [SerializeField] private GameObject tomatoVFX;
    [SerializeField] private ParticleSystem caesarSys;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else 
        { 
            Destroy(gameObject); 
            // Returning here keeps the duplicate out of DontDestroyOnLoad.
            return; 
        }

        DontDestroyOnLoad(gameObject);
    }

    public void PlayHitVFX(Vector3 _pos)
    {
        // The effect has no rotation, and nothing here tracks or removes it.
        Instantiate(hitVFX, _pos, Quaternion.identity);
    }

    public void PlayBloodVFX(Vector3 _pos)
    {
        Instantiate(bloodVFX, _pos, Quaternion.identity);
    }

    public void PlayTomatoVFX(Vector3 _pos)
    {
        Instantiate(tomatoVFX, _pos, Quaternion.identity);
    }

    public void PlayCaesarChat()
    {
        caesarSys.Play();
    }
}
