using UnityEngine;

/*Usage :
 * Simply attach the script to the GameObject that has the particle system attached, then pause the time in the game!
 */
public class UnpauseParticleSystem : MonoBehaviour
{
    private float _timeAtLastFrame;
    private ParticleSystem _particleSystem;
    private float _deltaTime;
    public void Start()
    {
        _timeAtLastFrame = Time.realtimeSinceStartup;
        _particleSystem = gameObject.GetComponent<ParticleSystem>();
    }

    public void Update()
    {
        // Real time ignores timeScale, and the timestamp is refreshed every frame so the first
        // paused frame does not get a large jump.
        _deltaTime = Time.realtimeSinceStartup - _timeAtLastFrame;
        _timeAtLastFrame = Time.realtimeSinceStartup;

        if (Time.timeScale == 0f)
        {
            // Advance the system and its children from where they are, without restarting.
            _particleSystem.Simulate(_deltaTime,true,false);
        }
    }
}
