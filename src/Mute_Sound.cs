/*
 * Toggles mute on the AudioSource attached to the same GameObject each time MusicOff is called.
 */
using UnityEngine;

public class Mute_Sound : MonoBehaviour {
    private AudioSource audio;
    // Use this for initialization
    public void Start ()
    {
        audio = GetComponent<AudioSource>();
    }

    public void MusicOff ()
    {
        // Flips the current state, so a second call restores sound.
        if (audio.mute)
        {
            audio.mute = false;
        }
        else
        {
            audio.mute = true;
        }
    }
}
