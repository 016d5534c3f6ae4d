/*
 * Brightens a text mesh from black toward white as the target approaches, and plays a sound once
 * when the target first gets close.
 */
using UnityEngine;

public class TextFade : MonoBehaviour {
    public float maxdist = 4, mindist = 1;
    public Transform target;
    TextMesh tm;
    bool triggered;
    public AudioClip snd;
    // Use this for initialization
    void Start () {
	tm = GetComponent<TextMesh>();
	tm.color = Color.clear;
    }
    
    // Update is called once per frame
    void Update () {
	float d = Vector3.Distance(transform.position, target.position);
	// t is 0 at mindist or nearer and 1 at maxdist or farther; with the defaults, d = 2.5 gives
	// 0.5, a mid grey.
	float t = Mathf.Clamp01((d - mindist)/(maxdist - mindist));
	if (t <= 0.01f && !triggered) {
	    AudioSource.PlayClipAtPoint(snd, Camera.main.transform.position);
	    triggered = true;
	    tm.color = Color.white;
	}
	GetComponent<TextMesh>().color = Color.Lerp(Color.white, Color.black, t);
    }
}
