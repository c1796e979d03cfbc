// A stand-in for the Unity engine, which can't run here: what src/ calls, plus what a host needs to
// put the script on a car (AddComponent) and hand in a frame (Input's touches and held keys).
namespace UnityEngine
{
	public struct Vector2 { public float x, y; }

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
	}

	public class Transform
	{
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Vector3 eulerAngles { get; private set; }
		public void Rotate(float x, float y, float z) => eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
	}

	public class GameObject
	{
		public Transform transform = new Transform();
		public T AddComponent<T>() where T : MonoBehaviour, new() => new T { transform = transform };
	}

	public class MonoBehaviour { public Transform transform { get; internal set; } }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { Escape }
	public struct Touch { public TouchPhase phase; public Vector2 position, deltaPosition; }

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static KeyCode[] heldKeys = new KeyCode[0];
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
		public static bool GetKey(KeyCode key) => System.Array.IndexOf(heldKeys, key) >= 0;
	}

	public static class Application
	{
		public static bool quitRequested; // set by Quit, so that the host can end
		public static void Quit() => quitRequested = true;
	}
}
