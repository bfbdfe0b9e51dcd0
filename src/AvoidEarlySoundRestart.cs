/*
 * Each frame relabels the button from the audio source's playing state, and playback starts only
 * when the source is idle.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AvoidEarlySoundRestart : MonoBehaviour
{
    public AudioSource audioSource;
    public Text buttonText;

    void Update()
    {
        string buttonTextString = "Play sound";
        if (audioSource.isPlaying)
            buttonTextString = "(sound playing)";

        buttonText.text = buttonTextString;
    }

    public void PlaySoundIfNotPlaying()
    {
        // Calling Play on a source that is already playing would restart the clip from its
        // beginning.
        if (!audioSource.isPlaying)
        {
            audioSource.Play();
        }
    }
}
