/*
 * Each frame, mirrors GameData.StormEffects onto this object's particle emission: 0 stops it, 1
 * starts it, and any other value changes nothing.
 */
using UnityEngine;

public class LightningEffects : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {

        if (GameData.StormEffects == 0) {
            gameObject.GetComponent<ParticleSystem>().enableEmission = false;
        }

        if (GameData.StormEffects == 1)
        {
            gameObject.GetComponent<ParticleSystem>().enableEmission = true;
        }
    }
}
