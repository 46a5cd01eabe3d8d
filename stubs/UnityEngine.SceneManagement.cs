// Zastępstwo UnityEngine.SceneManagement napisane dla tej gry: prośbę o scenę wykonuje start po klatce.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.sceneRequested = sceneBuildIndex;
        }
    }
}
