/*
 * Moves the object from keyboard axes on the server only, and syncs its position to other peers
 * through network view serialization.
 */
using UnityEngine;

public class MoveCubeTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(Network.isServer){
			Vector3 movement = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
			float speed = 5;
			// At speed 5 and full axis input, this covers 5 units per second whatever the frame
			// rate.
			transform.Translate(speed * movement * Time.deltaTime);
		}

	}
	
	void OnSerializeNetworkView(BitStream stream, NetworkMessageInfo info){
    	if(stream.isWriting){
    		Vector3 pos = transform.position;
    		stream.Serialize(ref pos);
    	}else{
    		Vector3 receivedPos = Vector3.zero;
    		stream.Serialize(ref receivedPos);
    		transform.position = receivedPos;
    	}
    }
}
