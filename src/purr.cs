using System;
using UnityEngine;

[Serializable]
public class purr : MonoBehaviour
{
	public virtual void Start ()
	{
		// Read once in Start, so only touches present at scene start cause vibration.
		var touchCount = Input.touchCount;
		
		if (touchCount > 0)
		{
			Handheld.Vibrate();
		}
	}

	public virtual void Main()
	{
	}
}
