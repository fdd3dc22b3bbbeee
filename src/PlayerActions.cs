/*
 * Throws the held object. ThrowCan runs only when isRockInHand is set: it clears the flag, plays
 * the weapon's "Fire" animation and starts a 0.3 second coroutine. When the delay ends, Throw
 * detaches actionObject and launches it as a physics body. It then points the NeighbourController
 * on affectiveObject at the thrown object and hides the weapon and the action button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerActions : MonoBehaviour {
	public GameObject actionObject;

	public GameObject affectiveObject;

	public GameObject btnAction;

	public GameObject weaponObj;

	public float force = 20;

	public bool isRockInHand = false;

	public string animName = "";

	Animation anim;

	void Start () {
		anim = weaponObj.GetComponent<Animation>();
	}

	/// <summary>
	/// Does nothing unless isRockInHand is set.
	/// </summary>
	public void ThrowCan() {
		if (!isRockInHand) return;
		// Clearing the flag before the delay stops repeated presses from starting a second throw.
		isRockInHand = false;

		weaponObj.GetComponent<Animation>().Stop();
		weaponObj.GetComponent<Animation>().CrossFade("Fire", 0.15f, PlayMode.StopAll);

		StartCoroutine(WaitBeforeTrigger());
	}

	IEnumerator WaitBeforeTrigger() {
		yield return new WaitForSeconds(0.3f);
		Throw();
	}

	void Throw() {
		actionObject.transform.parent = null;
		actionObject.transform.position = actionObject.transform.position + new Vector3(0, 2, 0);

		actionObject.layer = LayerMask.NameToLayer("Default");
		actionObject.transform.GetChild(0).gameObject.layer = LayerMask.NameToLayer("Default");
		actionObject.GetComponent<SphereCollider>().enabled = true;
		actionObject.GetComponent<Rigidbody>().useGravity = true;
		// With the default force of 20 and a mass of 1, the impulse gives a speed of 20 along the
		// object's forward axis.
		actionObject.GetComponent<Rigidbody>().AddForce(actionObject.transform.forward * force, ForceMode.Impulse);

		affectiveObject.GetComponent<NeighbourController>().otherTarget = actionObject.transform;
		affectiveObject.GetComponent<NeighbourController>().canReachToOtherTarget = true;
			
		weaponObj.SetActive(false);
		btnAction.SetActive(false);
	}
}
