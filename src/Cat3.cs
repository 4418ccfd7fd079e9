/*
 * Clicking or tapping this object's collider loads the scene named cat3.
 */
using System;
using UnityEngine;

[Serializable]
public class Cat3 : MonoBehaviour
{
	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("cat3");
	}

	public virtual void Main()
	{
	}
}
