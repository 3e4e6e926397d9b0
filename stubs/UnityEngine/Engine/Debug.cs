// Stand-in for UnityEngine.Debug (Unity engine): log lines to the console.
using System;

namespace UnityEngine
{
    /// <summary>Writes log lines to the console: plain for Log, prefixed "Warning:"/"Error:"/"Exception:" for the others.</summary>
    public static class Debug
    {
        static void Write(string prefix, object message) => Console.WriteLine(prefix + (message ?? "Null"));
        public static void Log(object message) => Write("", message);
        public static void LogFormat(string format, params object[] args) => Write("", string.Format(format, args));
        public static void LogWarningFormat(string format, params object[] args) => Write("Warning: ", string.Format(format, args));
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogException(Exception exception) => Write("Exception: ", exception);
    }
}
