/*
 * A Button that rejects every raycast, so pointer input never reaches it.
 */
using UnityEngine;
using UnityEngine.UI;

public class IgnoreTouch  : Button ,ICanvasRaycastFilter 
{

	public bool IsRaycastLocationValid(Vector2 sp,Camera eventCamera){
		return false;
	}
}  
