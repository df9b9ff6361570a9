// Stand-in for Stan's Assets' Google Analytics client (SA.Analytics.Google): records the hits it is sent.
using System.Collections.Generic;

namespace SA.Analytics.Google
{
	public static class Manager
	{
		static readonly Client mClient = new Client();

		public static Client Client { get { return mClient; } }
	}

	public class Client
	{
		/// <summary>Every event hit sent, as "category action label value".</summary>
		public readonly List<string> hits = new List<string>();

		public void SendEventHit(string category, string action, string label = null, int value = -1, bool interactionHit = true)
		{
			hits.Add(category + " " + action + " " + label + " " + value);
		}
	}
}
