// Stand-in of Unity's Application: only the members the game calls; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// Records the level asked for instead of loading it, and quitting ends play.
    /// </summary>
    public static class Application
    {
        public static string loadedLevelName;
        public static bool isPlaying = true;

        public static AsyncOperation LoadLevelAsync(string name)
        {
            Application.loadedLevelName = name;
            Debug.Log("Application.LoadLevelAsync(" + name + ")");
            return new AsyncOperation();
        }

        public static void Quit()
        {
            Debug.Log("Application.Quit()");
            Application.isPlaying = false;
        }
    }
}
