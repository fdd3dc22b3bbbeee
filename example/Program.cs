/*
 * Assembles a player holding a can, a neighbour, a weapon animation and a slider with a
 * sensitivity handler, then runs their private Start methods. It then applies each argument in
 * order: "throw" calls ThrowCan, and any other value sets the slider and calls SetSensitivity. The
 * result reports whether the can is held, the can's speed, whether the neighbour targets the can,
 * and the sensitivity.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Does Unity's part for the two scripts.
public class Program {
	public static void Main(string[] args) => System.Console.WriteLine(Play(args));

	public static string Play(params string[] args) {
		var player = new GameObject().AddComponent<PlayerActions>();
		player.isRockInHand = true;
		var can = player.actionObject = new GameObject();
		can.transform.parent = player.transform;
		new GameObject().transform.parent = can.transform;
		can.AddComponent<SphereCollider>();
		var body = can.AddComponent<Rigidbody>();
		var neighbour = (player.affectiveObject = new GameObject()).AddComponent<NeighbourController>();
		(player.weaponObj = new GameObject()).AddComponent<Animation>();
		player.btnAction = new GameObject();
		var slider = new GameObject().AddComponent<Slider>();
		var handler = slider.gameObject.AddComponent<SensitivityHandler>();
		handler.mouseLook = new GameObject().AddComponent<SmoothMouseLook>();
		Start(player);
		Start(handler);
		foreach (var arg in args) {
			if (arg == "throw") player.ThrowCan();
			else {
				// Parsed with the current culture, so text that is not a number throws
				// FormatException.
				slider.value = float.Parse(arg);
				handler.SetSensitivity();
			}
		}
		return $"can held: {player.isRockInHand}, speed: {body.velocity.Length()}, neighbour after it: {neighbour.otherTarget == can.transform && neighbour.canReachToOtherTarget}, sensitivity: {handler.mouseLook.sensitivity}";
	}

	// Unity calls the private Start before the first frame.
	static void Start(MonoBehaviour script) => script.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
}
