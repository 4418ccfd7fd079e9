/*
 * When the scene starts, stops the device screen from dimming or sleeping.
 */
using System;
using UnityEngine;

[Serializable]
public class Sleep : MonoBehaviour
{
	public virtual void Start ()
	{
		// This is a global screen setting, so it stays in effect after this object is gone.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public virtual void Update ()
	{
		
	}

	public virtual void Main()
	{
	}
}
