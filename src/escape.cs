/*
 * Quits the application when the Escape key goes down, checked every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class escape : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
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
