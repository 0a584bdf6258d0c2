// Stand-in for Unity: opening a web page is written as one line.
namespace UnityEngine
{
    public static class Application
    {
        public static void OpenURL(string url)
        {
            System.Console.WriteLine("open URL " + url);
        }
    }
}
