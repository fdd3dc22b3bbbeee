/*
 * Keeps a mouse-look sensitivity as a public float that starts at 3.
 */
using UnityEngine;

public class SmoothMouseLook : MonoBehaviour {
	public float sensitivity = 3;
}
