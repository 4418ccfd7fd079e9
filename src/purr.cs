/*
 * Vibrates the device once, at start, if the screen is being touched at that moment.
 */
using System;
using UnityEngine;

[Serializable]
public class purr : MonoBehaviour
{
	public virtual void Start ()
	{
		// Touches are checked only in Start, so later touches never vibrate.
		if (Input.touchCount > 0)
		{
			Handheld.Vibrate();
		}
	}

	public virtual void Main()
	{
	}
}
