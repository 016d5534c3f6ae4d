using UnityEngine;

public class Follow : MonoBehaviour {
    public Transform target;
    NavMeshAgent agent;
    public float mindist = 1.5f;
    // Use this for initialization
    void Start () {
	agent = GetComponent<NavMeshAgent>();
    }
    
    // Update is called once per frame
    void Update () {
	// Set every frame, so runtime changes to mindist take effect immediately.
	agent.stoppingDistance = mindist;
	agent.SetDestination(target.position);
    }
}
