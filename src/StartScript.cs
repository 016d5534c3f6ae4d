using UnityEngine;

public class StartScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
	Cursor.visible = false;
    }
    
    // Update is called once per frame
    void Update () {
	// Space or left click starts the game; Escape quits it.
	if (Input.GetKeyDown(KeyCode.Space) || Input.GetMouseButtonDown(0)) {
	    Application.LoadLevel("MainScene");
	}
	if (Input.GetKeyDown(KeyCode.Escape)) {
	    Application.Quit();
	}
    }
}
