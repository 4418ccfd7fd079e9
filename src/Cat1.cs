/*
 * Clicking or tapping this object's collider loads the scene named cat1.
 */
using System;
using UnityEngine;

[Serializable]
public class Cat1 : MonoBehaviour
{
	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("cat1");
	}

	public virtual void Main()
	{
	}
}
