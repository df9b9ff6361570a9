// Stand-in for Stan's Assets namespaces that src only names in using directives (SA.Common.Models, SA.iOS.UIKit, SA.Android.*): one empty type each, so the namespace exists.
namespace SA.Common.Models
{
	class ModelsPlaceholder { }
}

namespace SA.iOS.UIKit
{
	class UIKitPlaceholder { }
}

namespace SA.Android.Notifications
{
	class NotificationsPlaceholder { }
}

namespace SA.Android.Manifest
{
	class ManifestPlaceholder { }
}

namespace SA.Android.App
{
	class AppPlaceholder { }
}
