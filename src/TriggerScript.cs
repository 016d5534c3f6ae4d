/*
 * Tracks numbered trigger zones that the player must enter in order, using static fields shared by
 * every instance for the last zone counted, the run length and a finished flag. Entering zone 1
 * restarts the run, and a fourth in-order entry hides other and shows the exit cubes, after which
 * triggers are ignored.
 */
using UnityEngine;

public class TriggerScript : MonoBehaviour {
    bool triggered;
    public static int triggercount = 0;
    public GameObject targettext;
    public int number = 0;
    public static int lasttriggered = 0;
    public GameObject[] others;
    public AudioClip blip, pilb;
    public GameObject other;
    static bool done;
    public GameObject exitcubes;
    void OnTriggerEnter (Collider c) {
	if (done)
	    return;
	if (c.name == "Player") {
	    DoTrigger();
	}
    }
    void ClearOthers () {
	foreach (GameObject go in others) {
	    go.SetActive(false);
	}
	triggercount = 0;
    }
    void DoTrigger () {
	// Re-entering the zone counted last does nothing.
	if (lasttriggered == number) 
	    return;
	if (number == 1) {
	    ClearOthers();
	    targettext.SetActive(true);
	    if (lasttriggered > 0) {
		AudioSource.PlayClipAtPoint(pilb, Camera.main.transform.position);
	    } else {
		AudioSource.PlayClipAtPoint(blip, Camera.main.transform.position);
	    }
	    lasttriggered = number;
	    triggercount = 1;
	} else if (number == lasttriggered + 1 && lasttriggered == triggercount) {
	    targettext.SetActive(true);
	    triggercount++;
	    lasttriggered = number;
	    AudioSource.PlayClipAtPoint(blip, Camera.main.transform.position);
	    if (triggercount == 4) {
		other.SetActive(false);
		exitcubes.SetActive(true);
		done = true;
	    }
	} else {
	    ClearOthers();
	    targettext.SetActive(true);
	    triggercount++;
	    AudioSource.PlayClipAtPoint(pilb, Camera.main.transform.position);
	}
    }
    void Start () {
	lasttriggered = 0;
	triggercount = 0;
	targettext.SetActive(false);
	done = false;
    }
    
    void Update () {
	if (Input.GetKeyDown(KeyCode.Escape)) {
	    Application.LoadLevel("TitleScene");
	}
    }
}
