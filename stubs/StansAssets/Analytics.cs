// Stand-in for Stan's Assets' Google Analytics client (SA.Analytics.Google): a hit goes nowhere.
namespace SA.Analytics.Google
{
	public static class Manager
	{
		static readonly Client mClient = new Client();

		public static Client Client { get { return mClient; } }
	}

	public class Client
	{
		public void SendEventHit(string category, string action, string label = null, int value = -1, bool interactionHit = true) { }
	}
}
