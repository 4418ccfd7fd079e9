/*
 * Clicking or tapping this object's collider loads the scene named cat4.
 */
using System;
using UnityEngine;

[Serializable]
public class Cat4 : MonoBehaviour
{
	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("cat4");
	}

	public virtual void Main()
	{
	}
}
