// Does the Unity engine's part: pinchzoomAR on a car, a frame for each line of input (see README.md).
using System;
using System.Linq;
using UnityEngine;

var car = new GameObject();
var zoom = car.AddComponent<pinchzoomAR>();
zoom.car = car;

string line;
while ((line = Console.ReadLine()) != null)
{
	// An esc line holds Escape and sends no touches.
	bool escape = line.Trim() == "esc";
	Input.heldKeys = escape ? new[] { KeyCode.Escape } : new KeyCode[0];
	// Each comma-separated touch needs three numbers, x, dx and dy. A zero delta is Stationary and
	// any other is Moved, so "1 -10 0, 2 10 0" is two fingers moving apart.
	Input.touches = escape ? new Touch[0] : line.Split(',', StringSplitOptions.RemoveEmptyEntries)
		.Select(touch => touch.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).ToArray())
		.Select(n => new Touch { phase = n[1] == 0 && n[2] == 0 ? TouchPhase.Stationary : TouchPhase.Moved,
			position = new Vector2 { x = n[0] }, deltaPosition = new Vector2 { x = n[1], y = n[2] } })
		.ToArray();
	zoom.Update();
	Console.WriteLine("scale " + car.transform.localScale + " rotation " + car.transform.eulerAngles);
	// Quit only sets this flag, so the loop ends here.
	if (Application.quitRequested)
	{
		Console.WriteLine("quit");
		break;
	}
}
