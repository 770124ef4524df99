// Stand-in for UnityEngine.Component (only the members src calls).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go == null ? null : go.transform; } }
		public override string name { get { return go == null ? base.name : go.name; } set { if (go == null) base.name = value; else go.name = value; } }
		/// <summary>
		/// A plain string comparison: an undefined tag just gives false, while Unity reports an
		/// error for a tag missing from the tag manager.
		/// </summary>
		public bool CompareTag(string t) { return go.tag == t; }
		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public T[] GetComponents<T>() { return go.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return go.GetComponentsInChildren<T>(includeInactive); }
		internal override void Kill()
		{
			if (destroyed) return;
			if (this is MonoBehaviour m)
			{
				if (m.enabledOn) m.DoDisable(true);
				if (m.awoken) Life.Send(m, "OnDestroy");
				m.Dispose();
			}
			destroyed = true;
			go?.comps.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		bool on = true;
		public bool enabled
		{
			get { return on; }
			set
			{
				if (on == value) return;
				on = value;
				if (this is MonoBehaviour m && m.awoken && !destroyed && go.activeInHierarchy) { if (value) m.DoEnable(); else m.DoDisable(false); }
			}
		}
		public bool isActiveAndEnabled { get { return on && !destroyed && go != null && go.activeInHierarchy; } }
	}
}
