using UnityEngine;

public class ExitTrigger : MonoBehaviour {
    /// <summary>
    /// Any collider entering loads the title scene; its name is never checked.
    /// </summary>
    void OnTriggerEnter(Collider c) {
	Application.LoadLevel("TitleScene");
    }
    // Use this for initialization
    void Start () {
	
    }
    
    // Update is called once per frame
    void Update () {
	
    }
}
