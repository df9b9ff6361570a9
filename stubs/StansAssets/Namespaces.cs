// Stand-in for Stan's Assets namespaces that src only names in using directives (SA.Common.Models, SA.iOS.UIKit, SA.Android.*).
namespace SA.Common.Models
{
	/// <summary>Outcome of a service request.</summary>
	public class Result
	{
		public bool IsSucceeded = true;
		public bool IsFailed { get { return !IsSucceeded; } }
	}
}

namespace SA.iOS.UIKit
{
	/// <summary>Style of a native iOS alert.</summary>
	public enum ISN_UIAlertControllerStyle { Alert, ActionSheet }
}

namespace SA.Android.Notifications
{
	/// <summary>Importance of an Android notification.</summary>
	public enum AN_NotificationImportance { Low, Default, High }
}

namespace SA.Android.Manifest
{
	/// <summary>An Android permission.</summary>
	public enum AMM_ManifestPermission { INTERNET, ACCESS_NETWORK_STATE }
}

namespace SA.Android.App
{
	/// <summary>Android application helpers.</summary>
	public static class AN_MainActivity
	{
		public static string PackageName = "";
	}
}
