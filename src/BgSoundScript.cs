/*
 * Keeps this object alive across scene loads. Starts s_bg if it is silent and stops s_bg2;
 * otherwise starts s_bg2 if it is silent and stops s_bg; if both already play, nothing changes.
 */
using UnityEngine;

public class BgSoundScript : MonoBehaviour
{
	
	void Start ()
	{
				DontDestroyOnLoad (gameObject);
				if (!GameObject.Find ("s_bg").GetComponent<AudioSource> ().isPlaying) {
						GameObject.Find ("s_bg").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("s_bg2").GetComponent<AudioSource> ().Stop ();
				} else if (!GameObject.Find ("s_bg2").GetComponent<AudioSource> ().isPlaying) {
						GameObject.Find ("s_bg2").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("s_bg").GetComponent<AudioSource> ().Stop ();
				}
	}
	
	void Update ()
	{
		
	}
}
