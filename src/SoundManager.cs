/*
 * Plays a given clip once on its audio source; soundsArray is left to callers.
 */
using UnityEngine;

namespace CreepyGirl
{
    public class SoundManager : MonoBehaviour
    {
        public AudioClip[] soundsArray;
        public AudioSource audioSource;

        public void PlaySound(AudioClip clip)
        {
            audioSource.PlayOneShot(clip);
        }
    }
}
