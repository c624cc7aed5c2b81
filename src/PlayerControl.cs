/*
 * A script holding only the canControl flag, which the example prints each frame.
 */
using UnityEngine;

public class PlayerControl : MonoBehaviour {

	public bool canControl;
}
