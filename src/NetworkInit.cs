/*
 * Keeps player control off until a menu button is clicked, then fades the menu, and labels the
 * peer's network role on screen.
 */
using UnityEngine;

[RequireComponent(typeof(NetworkView))]

public class NetworkInit : MonoBehaviour {
	
	public string connectionIP = "127.0.0.1";
	public int connectionPort = 25001;

	public LayerMask playerMask;
	public LayerMask navigatorMask;

	public GameObject menu;
	public PlayerControl playerControl;
	
	public Camera cam;

	public GameObject bps;

	// Use this for initialization
	void Start () {
		playerControl.canControl = false;
	}

	/// <summary>
	/// Both Player and Navigator buttons fade the menu and enable control; only Player also
	/// activates bps.
	/// </summary>
	void OnClick(){
		if(gameObject.name == "Player"){
			menu.GetComponent<TweenAlpha>().PlayForward();
			playerControl.canControl = true;
			bps.SetActive(true);
		}

		if(gameObject.name == "Navigator"){
			menu.GetComponent<TweenAlpha>().PlayForward();
			playerControl.canControl = true;
		}
    }

	void OnGUI(){
	    // Client and server labels share one rectangle, and a peer with neither role draws no
	    // label.
	    if (Network.peerType == NetworkPeerType.Client){
	        GUI.Label(new Rect(10, 10, 300, 20), "Status: Connected as Client");
	    }
	
	    if (Network.peerType == NetworkPeerType.Server){
	        GUI.Label(new Rect(10, 10, 300, 20), "Status: Connected as Server");
	    }
	}
}
