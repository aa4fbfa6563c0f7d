/*
 * Schedules its game object for destruction four seconds after it first updates.
 */
using System;
using UnityEngine;

[Serializable]
public class destroy : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		UnityEngine.Object.Destroy(base.gameObject, 4f);
	}

	public virtual void Main()
	{
	}
}
