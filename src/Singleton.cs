/*
 * Each Awake stores its component in one static slot per T, so a later Awake overwrites it.
 */
using UnityEngine;

public class SingleTon<T> : MonoBehaviour
{
	private static T _Instance;

	public static T Instance
	{
		get { return _Instance; }
	}

	protected void Awake()
	{
		_Instance = GetComponent<T>();
	}
}
