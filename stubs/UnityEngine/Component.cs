// Stand-in for Unity's engine: a part of a GameObject.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		public Component GetComponent(Type type)
		{
			return this.gameObject.components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)this.GetComponent(typeof(T));
		}
	}
}
