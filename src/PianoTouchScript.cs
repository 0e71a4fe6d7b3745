/*
 * An empty script that Program adds to the camera, disabled.
 */
using UnityEngine;

public class PianoTouchScript : MonoBehaviour {
}
