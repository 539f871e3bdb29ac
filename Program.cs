// Plays the engine's part: builds the scene's object and sends its messages.
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		var car = new GameObject();
		car.AddComponent<Ads>();
		car.AddComponent<CarController>();
		var control = car.AddComponent<CarUserControl>();
		control.lowCrashSound = new AudioClip { name = "low crash" };
		control.hardCrashSound = new AudioClip { name = "hard crash" };
		car.SendMessage("Awake");
		// Awake has already run without axis values; the axes must be set before FixedUpdate,
		// because GetAxis indexes this dictionary, which is null until now.
		CrossPlatformInput.axes = new Dictionary<string, float> { { "Horizontal", -0.5f }, { "Vertical", 1 } };
		car.SendMessage("FixedUpdate");
		car.SendMessage("Update");
		// The two hits differ only in the contact point's x, 1 versus 3; both have a relative
		// velocity of magnitude about 10.77, the square root of 4² + 10² = 116.
		control.OnCollisionEnter(Hit(1));
		control.OnCollisionEnter(Hit(3));
		// Escape stays reported as released on every later GetKeyUp call, so only the final Update
		// sees it.
		Input.keyUp = KeyCode.Escape;
		car.SendMessage("Update");
	}

	static Collision Hit(float distance)
	{
		return new Collision { relativeVelocity = new Vector3(0, 4, -10), contacts = new[] { new ContactPoint { point = new Vector3(distance, 0, 0) } } };
	}
}
