/*
 * Keeps the first instance alive across scene loads; any later copy destroys its whole GameObject
 * during its own Awake.
 */
using UnityEngine;

public class InAppManagerSingleton : MonoBehaviour
{
	private static InAppManagerSingleton instance = null;
	public static InAppManagerSingleton Instance
	{
		get
		{
			return instance;
		}
	}
	
	private void Awake()
	{
		if (instance != null && instance != this)
		{
			Destroy(this.gameObject);
			return;
		}
		else
		{
			instance = this;
			DontDestroyOnLoad(this.gameObject);
		}
	}
}
