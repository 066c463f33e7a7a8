// Stand-in for Unity's UnityEngine.Debug: logs to standard output. Not Unity itself.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
