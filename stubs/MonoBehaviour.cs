// Stand-in for Unity's MonoBehaviour (Unity is not on this machine): its GameObject, GetComponent and Invoke.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>Calls the named method once that much game time has passed on the running frame loop.</summary>
		public void Invoke(string methodName, float time)
		{
			FrameLoop.current.Schedule(this, methodName, time);
		}

		/// <summary>Calls the named method without arguments, private or inherited ones too; a method that is not there is skipped.</summary>
		internal void Call(string methodName)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type type = GetType(); type != null; type = type.BaseType) {
				MethodInfo method = type.GetMethod(methodName, flags, Type.EmptyTypes);
				if (method != null) {
					method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
					return;
				}
			}
		}
	}
}
