// A stand-in for the Unity engine, which does not run here: only the members that src/ uses.
namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Application
    {
        public static string persistentDataPath { get { return "."; } }
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }

    public class InputField { public string text; }

    public class Button { public bool interactable = true; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The build index of the last scene asked for.
        public static int LoadedScene = -1;

        public static void LoadScene(int sceneBuildIndex) { LoadedScene = sceneBuildIndex; }
    }
}
