// Stand-in for Unity's UnityEngine.UI, UnityEngine.EventSystems and UnityEngine.SceneManagement namespaces: src only imports them.
namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int sceneCount { get { return 1; } }
    }
}
