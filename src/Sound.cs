/*
 * Plays the assigned clip whenever the Button on the same GameObject is clicked, adding its own
 * AudioSource at startup.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class Sound : MonoBehaviour {
    private Button boton{ get { return GetComponent<Button>(); } }
    public AudioClip sonido;
    private AudioSource source { get { return GetComponent<AudioSource>(); } }

	// Use this for initialization
	void Start () {
    // Added before the source getter is used, since both properties call GetComponent on every
    // access instead of caching.
    gameObject.AddComponent<AudioSource>();

    source.clip = sonido;
    source.playOnAwake = false;

    boton.onClick.AddListener(() => IniSonido());
  	}
  	
    private void IniSonido() {
    	source.PlayOneShot(sonido);
	}
}
