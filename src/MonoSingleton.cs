using UnityEngine;

// http://wiki.unity3d.com/index.php/Singleton
// be aware this will not prevent a non-singleton constructor
//   such as `T myT = new T();`
// To prevent that, add `protected T () {}` to your singleton class.

/// <summary>
/// Generic MonoBehaviour singleton
/// </summary>
/// <example>
/// Inherit from the singleton to create a singleton instance.
/// <code>public class MyClass : MonoSingleton{MyClass}</code>
/// Access the singleton via it's static instance property.
/// <code>MyClass.Instance.MethodName();</code>
/// any other MonoBehaviour derived singleton methods should be placed in a protected or virtual, non-static way.
/// <code>Awake(). Start(). OnDisable(). etc.</code>
/// </example>
public abstract class MonoSingleton <T> : MonoBehaviour where T : MonoBehaviour 
{
	private static T instance;

	/// <summary>
	/// Lazy lookup: first an existing component in the scene, otherwise a new GameObject named "_"
	/// plus the type name.
	/// </summary>
	public static T Instance
	{
		get 
		{
			if(instance == null)
			{
				instance = FindObjectOfType(typeof(T)) as T;
				if ( instance == null )
				{
					instance = new GameObject("_" + typeof(T).ToString(), typeof(T)).GetComponent<T>();
				}
			}

			return instance;
		}
	}

	/// <summary>
	/// The first Awake claims the slot. A later duplicate destroys only its component; its
	/// GameObject stays.
	/// </summary>
	protected virtual void Awake()
	{
		if( instance == null )
		{
			instance = this as T;
		}
		else
		{ // Only one instance of the map allowed. Kill this one
			Destroy(this);
		}
	}

	protected virtual void OnDestroy()
	{
		// After this, the next Instance access searches for or creates an instance again.
		if( instance == this )
		{
			instance = null;
		}
	}
}
