/*
 * Lets touch gestures change one model every frame. A one-finger drag rotates it, and a two-finger
 * horizontal pinch scales all three axes by the same amount, clamped per axis between minZoom and
 * maxZoom. Escape quits the application.
 */
using System; 
using UnityEngine; 

[Serializable] 
public partial class pinchzoomAR : MonoBehaviour { 

	// The model that the drag turns and the pinch scales; the Inspector sets it.
	public GameObject car;
	/// <summary>
	/// Divisor applied to the pinch's pixel delta; larger values make scaling slower.
	/// </summary>
	public float scaleFactor;
	public float maxZoom;
	public float minZoom;

	public  pinchzoomAR() 
	{ 
		scaleFactor = 5; 
		maxZoom = 20f; 
		minZoom = 0.5f; 
	} 

	public virtual void Update() 
	{ 
		if(Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		}

		//// make ar object rotate when you drag
		if(Input.touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			switch(touch.phase)
			{
				case TouchPhase.Moved:
					// A horizontal drag turns the model about its y axis and a vertical drag about
					// z; only frames in the Moved phase rotate.
					car.transform.Rotate(0,-touch.deltaPosition.x,touch.deltaPosition.y);
				break;
			}
		}
		if(Input.touchCount == 2) 
		{ 

			Touch touch0 = Input.GetTouch(0); 
			Touch touch1 = Input.GetTouch(1); 
			Vector3 scale;

			// Example with scaleFactor 5: the left touch0 moves -3 and touch1 moves +7, so (-3 -
			// 7) / 5 = -2 is subtracted and each axis grows by 2. Spreading grows, pinching
			// shrinks, and equal x positions change nothing.
			if(touch0.position.x < touch1.position.x)
			{
				scale = car.transform.localScale;
				scale.x -= (touch0.deltaPosition.x - touch1.deltaPosition.x) / scaleFactor; 
				car.transform.localScale = scale;
				scale = car.transform.localScale;
				scale.y -= (touch0.deltaPosition.x - touch1.deltaPosition.x) / scaleFactor; 
				car.transform.localScale = scale;
				scale = car.transform.localScale;
				scale.z -= (touch0.deltaPosition.x - touch1.deltaPosition.x) / scaleFactor;
				car.transform.localScale = scale;
			}
			// Touches swapped, so the sign flips to keep spreading as growth.
			if(touch0.position.x > touch1.position.x)
			{
				scale = car.transform.localScale;
				scale.x += (touch0.deltaPosition.x - touch1.deltaPosition.x) / scaleFactor; 
				car.transform.localScale = scale;
				scale = car.transform.localScale;
				scale.y += (touch0.deltaPosition.x - touch1.deltaPosition.x) / scaleFactor; 
				car.transform.localScale = scale;
				scale = car.transform.localScale;
				scale.z += (touch0.deltaPosition.x - touch1.deltaPosition.x) / scaleFactor; 
				car.transform.localScale = scale;
			}
			// Each axis is clamped on its own every two-finger frame, even if neither branch
			// changed the scale.
			if(car.transform.localScale.x >= maxZoom)
			{
				scale = car.transform.localScale;
				scale.x = maxZoom; 
				car.transform.localScale = scale;
			} 
			if(car.transform.localScale.y >= maxZoom) 
			{ 
				scale = car.transform.localScale;
				scale.y = maxZoom; 
				car.transform.localScale = scale;
			} 
			if(car.transform.localScale.z >= maxZoom) 
			{ 
				scale = car.transform.localScale;
				scale.z = maxZoom; 
				car.transform.localScale = scale;
			} 
			if(car.transform.localScale.x <= minZoom) 
			{ 
				scale = car.transform.localScale;
				scale.x = minZoom; 
				car.transform.localScale = scale;
			} 
			if(car.transform.localScale.y <= minZoom) 
			{ 
				scale = car.transform.localScale;
				scale.y = minZoom; 
				car.transform.localScale = scale;
			} 
			if(car.transform.localScale.z <= minZoom) 
			{ 
				scale = car.transform.localScale;
				scale.z = minZoom; 
				car.transform.localScale = scale;
			} 
		} 


	} 

	public virtual void Main() 
	{ 
	} 

} 
