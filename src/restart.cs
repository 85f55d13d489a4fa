/*
 * Draws a restart button and a sound toggle in a 480x320 layout scaled to the screen. Awake
 * gathers the AudioSources that exist at that moment. Start loops this object's own audio when ses
 * is true. The toggle stops or plays every gathered source and swaps the button background between
 * sound and soundmute.
 */
using UnityEngine;
[System.Serializable]
public class restart : MonoBehaviour {

    public GUIStyle restartstyle;
    public GUIStyle soundStyle;
    public Texture sound;
    public Texture soundmute;
    /// <summary>
    /// Sets the starting icon and playback in Start, then is flipped by the toggle.
    /// </summary>
    public bool ses = true;
    /// <summary>
    /// Filled once in Awake, so sources created later are left out of the toggle.
    /// </summary>
    AudioSource[] allAudioSources;
    public AudioClip arkases;
    public AudioClip motor;
    public virtual void Awake () {
        allAudioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
    }
    public virtual void Start () {
        if (ses) {
            // The cast requires sound to be a Texture2D, and any other Texture type throws.
            soundStyle.normal.background = (Texture2D)sound;
            audio.loop = true;
            audio.Play();
        }
    }
    public virtual void Update () {
    }
    public virtual void OnGUI () {
        // Scales the 480x320 design space to the screen. On 960x640 the sound button at x 420
        // lands at 840.
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 480.0f, Screen.height / 320.0f, 1));
        if (GUI.Button(new Rect(10, 10, 50, 50), string.Empty, restartstyle)) {
            Application.LoadLevel(Application.loadedLevel);
        }
        if (GUI.Button(new Rect(420, 10, 50, 46), string.Empty, soundStyle)) {
            if (ses) {
                ses = false;
                soundStyle.normal.background = (Texture2D)soundmute;
                foreach (AudioSource source in allAudioSources) {
                    source.Stop();
                }
            } else {
                foreach (AudioSource source in allAudioSources) {
                    // Every gathered source starts playing, even one that was silent before
                    // muting.
                    source.Play();
                }
                soundStyle.normal.background = (Texture2D)sound;
                ses = true;
            }
        }
    }
	public virtual void Main(){}
}
