/*
 * Loads the saved mouse sensitivity (default 3) into the look script and its slider;
 * SetSensitivity floors, applies and saves slider changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class SensitivityHandler : MonoBehaviour {
	private Slider sensitivitySlider;
	public SmoothMouseLook mouseLook;

	void Start()  {
		sensitivitySlider = GetComponent<Slider>();
		mouseLook.sensitivity = PlayerPrefs.GetFloat("MouseSensitivity", 3);
		sensitivitySlider.value = PlayerPrefs.GetFloat("MouseSensitivity", 3);
	}

	public void SetSensitivity() {
		// For example, 4.8 becomes 4.
		var value = Mathf.Floor(sensitivitySlider.value);
		mouseLook.sensitivity = value;
		PlayerPrefs.SetFloat("MouseSensitivity", value);
	}
}
