/*
 * Tests pinchzoomAR one frame at a time through the UnityEngine stubs. Frame builds a car at scale
 * 10, puts the script on it and loads Input's static touches and held keys before a single Update.
 * Each test then checks the car's rotation, scale or the quit flag.
 */
using UnityEngine;
using Xunit;

public class PinchzoomARTests
{
	// The host's part: pinchzoomAR on a car of scale 10, run for one frame.
	static GameObject Frame(bool escape, params Touch[] touches)
	{
		var car = new GameObject();
		car.transform.localScale = new Vector3(10, 10, 10);
		var zoom = car.AddComponent<pinchzoomAR>();
		zoom.car = car;
		Input.heldKeys = escape ? new[] { KeyCode.Escape } : new KeyCode[0];
		Input.touches = touches;
		// Reset because the flag is static, so a quit from an earlier frame would otherwise leak
		// into this one.
		Application.quitRequested = false;
		zoom.Update();
		return car;
	}

	static Touch Touch(float x, float dx, float dy = 0, TouchPhase phase = TouchPhase.Moved) =>
		new Touch { phase = phase, position = new Vector2 { x = x }, deltaPosition = new Vector2 { x = dx, y = dy } };

	[Fact]
	public void EscapeQuits()
	{
		Frame(false);
		Assert.False(Application.quitRequested);
		Frame(true);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void MovedTouchTurnsTheCar()
	{
		// A Moved delta of (10, 5) is expected as rotation (0, -10, 5), while a Began touch turns
		// nothing.
		Assert.Equal(new Vector3(0, -10, 5), Frame(false, Touch(0, 10, 5)).transform.eulerAngles);
		Assert.Equal(new Vector3(0, 0, 0), Frame(false, Touch(0, 10, 5, TouchPhase.Began)).transform.eulerAngles);
	}

	/// <summary>
	/// Cars start at 10: fingers moving apart by 10 each give 14, closing gives 6, and large moves
	/// stop at 20 or 0.5.
	/// </summary>
	[Theory]
	[InlineData(1, -10, 2, 10, 14)]     // apart, first finger on the left
	[InlineData(2, 10, 1, -10, 14)]     // apart, first finger on the right
	[InlineData(1, 10, 2, -10, 6)]      // closing
	[InlineData(1, -99, 2, 99, 20)]     // kept at maxZoom
	[InlineData(1, 99, 2, -99, 0.5f)]   // kept at minZoom
	[InlineData(1, -10, 1, 10, 10)]     // same x: no scaling
	public void PinchScalesTheCar(float x0, float dx0, float x1, float dx1, float scale)
	{
		var car = Frame(false, Touch(x0, dx0), Touch(x1, dx1));
		Assert.Equal(new Vector3(scale, scale, scale), car.transform.localScale);
	}

	[Fact]
	public void PinchKeepsTheCarWithinZoomFromAnotherObject()
	{
		var car = new GameObject();
		// The script sits on another object, yet this car, starting at 1, ends at 0.5.
		var zoom = new GameObject().AddComponent<pinchzoomAR>();
		zoom.car = car;
		Input.touches = new[] { Touch(1, 99), Touch(2, -99) };
		zoom.Update();
		Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), car.transform.localScale);
	}
}
