// Stand-in for Unity's engine: an object in the scene, holding its components.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		// The objects in the scene, in the order they were made.
		public static readonly List<GameObject> scene = new List<GameObject>();

		public readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		/// <summary>
		/// Takes out of the scene each object whose Destroy time has come, as the engine does
		/// between frames, and returns them.
		/// </summary>
		public static List<GameObject> DestroyDue()
		{
			List<GameObject> due = scene.FindAll(gameObject => Time.time >= gameObject.destroyTime);
			scene.RemoveAll(due.Contains);
			return due;
		}
	}
}
