/*
 * Clicking or tapping this object's collider loads the scene named cat2.
 */
using System;
using UnityEngine;

[Serializable]
public class Cat2 : MonoBehaviour
{
	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("cat2");
	}

	public virtual void Main()
	{
	}
}
