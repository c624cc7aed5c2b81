// Stand-in for NGUI's TweenAlpha, part of its UI drawing: PlayForward only sets it playing.
using UnityEngine;

public class TweenAlpha : MonoBehaviour {

	public bool enabled;

	public void PlayForward(){
		enabled = true;
	}
}
