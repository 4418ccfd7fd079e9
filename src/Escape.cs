/*
 * Checks for an Escape key press on every frame and quits the application when one is seen.
 */
using System;
using UnityEngine;

[Serializable]
public class Escape : MonoBehaviour
{
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
	}
}
