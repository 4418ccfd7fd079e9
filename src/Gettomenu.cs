/*
 * Clicking or tapping this object's collider loads the scene named mainmenu.
 */
using System;
using UnityEngine;

[Serializable]
public class Gettomenu : MonoBehaviour
{
	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("mainmenu");
	}

	public virtual void Main()
	{
	}
}
