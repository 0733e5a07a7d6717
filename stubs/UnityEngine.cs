// Stand-in for the Unity engine: only what the scripts and the start call.
using System;
using System.Collections;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    }

    public class Rigidbody
    {
        public Vector3 velocity;
    }

    public class Collider { }

    public record WaitForSeconds(float seconds);

    public class MonoBehaviour
    {
        public T GetComponent<T>() where T : new()
        {
            // The new component stands for the one on the same object.
            return new T();
        }

        public void SendMessage(string methodName, object value = null)
        {
            GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, value == null ? null : new[] { value });
        }

        public async void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                if (routine.Current is WaitForSeconds wait)
                    await Task.Delay((int)(wait.seconds * 1000));
            }
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityEvent();
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text
        {
            // The console stands for the screen.
            set { Console.WriteLine("Text shown: " + value); }
        }
    }
}
