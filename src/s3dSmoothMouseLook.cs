/*
 * Rotates the object from touch or mouse input, smoothing it by averaging the last frameCounter
 * accumulated yaw and pitch values and clamping them. Start records the starting local rotation,
 * which Update combines with the averaged yaw about up and pitch about left. With a touch, the
 * offset of the first touch from screen centre is added every frame, so holding a finger
 * off-centre keeps the view turning.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;




[Serializable]
public class s3dSmoothMouseLook : MonoBehaviour {
	public bool MouseDownRequired;
	
	public float frameCounter;
	
	private Quaternion originalRotation;
	
	public float sensitivityX;
	
	public float sensitivityY;
	
	public float minimumX;
	
	public float maximumX;
	
	public float minimumY;
	
	public float maximumY;
	
	private float rotationX;
	
	private float rotationY;
	
	private Array rotArrayX;
	
	private float rotAverageX;
	
	private Array rotArrayY;
	
	private float rotAverageY;
	
	private Quaternion xQuaternion;
	
	private Quaternion yQuaternion;
	
	public s3dSmoothMouseLook ()
	{
		MouseDownRequired = true;
		frameCounter = 20;
		sensitivityX = 1;
		sensitivityY = 1;
		minimumX = -360;
		maximumX = 360;
		minimumY = -60;
		maximumY = 60;
		rotArrayX = new Array();
		rotArrayY = new Array();
	}
	
	public void  Update (){
		float deltaX;
		float deltaY;
		if (Input.touchCount > 0) {
			Touch touch = Input.touches [0];
	
			deltaX = touch.position.x - Screen.width / 2f;
			deltaY = touch.position.y - Screen.height / 2f;
		} else {	
			deltaX = Input.GetAxis ("Mouse X");
			deltaY = Input.GetAxis ("Mouse Y");
		}
		rotAverageY = 0;
		rotAverageX = 0;
		rotationX += deltaX * sensitivityX;
		rotationY += deltaY * sensitivityY;
		rotArrayY.Add (rotationY);
		rotArrayX.Add (rotationX);
		// Once the history holds frameCounter entries the oldest is dropped, so with 20 the
		// average spans the latest 20 frames.
		if (!(rotArrayY.length < frameCounter))
			rotArrayY.RemoveAt (0);
		if (!(rotArrayX.length < frameCounter))
			rotArrayX.RemoveAt (0);
		for (int i = 0; i < rotArrayY.length; i++) {
			rotAverageY += (float)rotArrayY [i];
		}
		for (int j = 0; j < rotArrayX.length; j++) {
			rotAverageX += (float)rotArrayX [j];
		}
		// Length is at least one here because a value was just added.
		rotAverageY /= rotArrayY.length;
		rotAverageX /= rotArrayX.length;		
		rotAverageY = Mathf.Clamp (rotAverageY, minimumY, maximumY);
		// Yaw is wrapped with % 360, which keeps the sign, so -370 becomes -10 before clamping to
		// ±360.
		rotAverageX = Mathf.Clamp (rotAverageX %360, minimumX, maximumX);		
		yQuaternion = Quaternion.AngleAxis (rotAverageY, Vector3.left);
		xQuaternion = Quaternion.AngleAxis (rotAverageX, Vector3.up);
		transform.localRotation = originalRotation * xQuaternion * yQuaternion;
	}
	
	public void  Start (){
		if (rigidbody)
			rigidbody.freezeRotation = true;
		originalRotation = transform.localRotation;
	}

	public void Main (){
	}
}
