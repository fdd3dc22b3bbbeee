/*
 * Two public fields: a target transform and a reach flag, initially false.
 */
using UnityEngine;

public class NeighbourController : MonoBehaviour {
	public Transform otherTarget;

	public bool canReachToOtherTarget = false;
}
