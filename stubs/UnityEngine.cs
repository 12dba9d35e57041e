// Plain stand-in for the Unity engine: only what src/ calls; it prints what the engine does.
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Unity runs Awake on a new component.
        public MonoBehaviour()
        {
            GetType().GetMethod("Awake", Instance | NonPublic)?.Invoke(this, null);
        }

        public T GetComponent<T>() where T : new()
        {
            return new T();
        }

        public void Invoke(string methodName, float time)
        {
            var method = GetType().GetMethod(methodName, Instance | NonPublic);
            Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(_ => method?.Invoke(this, null));
        }
    }

    public class AudioSource
    {
        public void Play()
        {
            Console.WriteLine("click");
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Console.WriteLine("quit");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("load " + sceneName);
        }
    }
}
