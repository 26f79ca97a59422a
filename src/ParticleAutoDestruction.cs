/*
 * Destroys its GameObject once every child particle system reports stopped, or when a timer set to
 * the longest child duration runs out, whichever comes first.
 */
using UnityEngine;
using DG.Tweening;

public class ParticleAutoDestruction : MonoBehaviour
{
    ParticleSystem[] particleSystems;
    float maxDur = 0;

    void Start()
    {
        particleSystems = GetComponentsInChildren<ParticleSystem>();

        foreach (ParticleSystem ps in particleSystems)
        {
            if (ps.duration > maxDur)
            {
                maxDur = ps.duration;
            }
        }

        // With no child systems maxDur stays 0, and Update also treats an empty array as all
        // stopped.
        Destroy(gameObject, maxDur);
    }

    void Update()
    {
        // Starts true and any running system clears it, so a single playing child keeps the object
        // alive.
        bool isStopped = true;
        foreach (ParticleSystem ps in particleSystems)
        {
            if (ps.isStopped == false)
            {
                isStopped = false;
            }
        }

        if (isStopped)
        {
            Destroy(gameObject);
        }
    }
}
