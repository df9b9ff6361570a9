// Stand-in for Unity's UnityEngine.UI, UnityEngine.EventSystems and UnityEngine.SceneManagement namespaces: src only imports them, so each holds one empty type.
namespace UnityEngine.UI
{
    class UIPlaceholder { }
}

namespace UnityEngine.EventSystems
{
    class EventSystemsPlaceholder { }
}

namespace UnityEngine.SceneManagement
{
    class SceneManagementPlaceholder { }
}
