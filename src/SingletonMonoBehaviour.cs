using UnityEngine;

/// <summary>
/// Base for a component that exists once and persists across scenes. Instance is set in Awake; a
/// second copy destroys its own object. Overrides of Awake must call base.Awake.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : SingletonMonoBehaviour<T>
{
	private static T instance = null;
	public static T Instance
	{
		get
		{
			return instance;
		}
	}
	
	protected virtual void Awake()
	{
		if (instance != null && instance != this)
		{
			Destroy(this.gameObject);
			return;
		}
		else
		{
			instance = (T)this;
			DontDestroyOnLoad(this.gameObject);
		}
	}
}
