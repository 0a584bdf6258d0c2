// Stand-in for Unity: a script, and the game clock that calls its Invokes when they come due.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        class PendingInvoke
        {
            public double time;
            public MonoBehaviour script;
            public string methodName;
        }

        static double now;
        static List<PendingInvoke> pending = new List<PendingInvoke>();

        public void Invoke(string methodName, float time)
        {
            pending.Add(new PendingInvoke { time = now + time, script = this, methodName = methodName });
        }

        // For the host: lets game time pass and calls each Invoke that has come due, the earliest first.
        public static void PassTime(double seconds)
        {
            now += seconds;
            while (true)
            {
                PendingInvoke next = null;
                foreach (PendingInvoke invoke in pending)
                {
                    if (invoke.time <= now && (next == null || invoke.time < next.time))
                    {
                        next = invoke;
                    }
                }
                if (next == null)
                {
                    return;
                }
                pending.Remove(next);
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                next.script.GetType().GetMethod(next.methodName, flags).Invoke(next.script, null);
            }
        }

        internal static void Clear()
        {
            now = 0;
            pending.Clear();
        }
    }
}
