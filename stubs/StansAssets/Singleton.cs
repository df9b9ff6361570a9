// Stand-in for Stan's Assets' SA.Common.Pattern.Singleton<T>: one instance on its own GameObject, made on first use.
using UnityEngine;

namespace SA.Common.Pattern
{
	public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		static T mInstance;

		public static T Instance
		{
			get
			{
				if (mInstance == null) mInstance = new GameObject(typeof(T).Name).AddComponent<T>();
				return mInstance;
			}
		}
	}
}
