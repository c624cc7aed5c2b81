/*
 * Switches which layers the camera draws between a player mask and a navigator mask, by network
 * role in CheckStatus or by toggling on the T key with a brief slow-motion.
 */
using UnityEngine;
using System.Collections;

public class CameraNetwork : MonoBehaviour {

	public LayerMask playerMask;
	public LayerMask navigatorMask;
	public bool isPlayer;

	// Use this for initialization
	void Start () {
		isPlayer = false;
	}

	public void CheckStatus(){
		if(Network.isServer){
			camera.cullingMask = playerMask;
		}else{
			camera.cullingMask = navigatorMask;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown("t"))
        {
        	SwapRoles();
        }
	}

	public void SwapRoles(){
		isPlayer = !isPlayer;
		StartCoroutine(Swap());
	}

	IEnumerator Swap(){
		Time.timeScale = 0.3F;
        if (isPlayer){
        	camera.cullingMask = playerMask;
        }else{
        	camera.cullingMask = navigatorMask;
        }
        // WaitForSeconds counts scaled time, so at 0.3 scale this pause lasts about 1.7 real
        // seconds before normal speed returns.
        yield return new WaitForSeconds(0.5F);
        Time.timeScale = 1.0F;
	}
}
