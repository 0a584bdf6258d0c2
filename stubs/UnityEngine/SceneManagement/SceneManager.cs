// Stand-in for Unity: the scenes; the title scene is not part of this project, so loading it is written as one line.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            System.Console.WriteLine("load scene " + sceneName);
        }

        // For the host: an empty scene, with no objects, the clock at 0 and no pending Invokes.
        public static void NewScene()
        {
            GameObject.all.Clear();
            MonoBehaviour.Clear();
        }
    }
}
