/*
 * Forwards messages to Unity's console only when a caller-supplied predicate for that severity
 * returns true, with one predicate each for logs, warnings and errors. Init stores the three
 * predicates, and every logging call runs its predicate again, so output can be switched on or off
 * at runtime. Before Init, or when a predicate is null, that severity is silent.
 */
using UnityEngine;
using System;

namespace LogUtility
{
    public static class CustomLogger
    {
        public delegate bool LogsDelegate();
        /// <summary>
        /// Stays null until Init, which means disabled.
        /// </summary>
        private static LogsDelegate LogsActiveDelegate = null;
        private static LogsDelegate WarningsActiveDelegate = null;
        private static LogsDelegate ErrorsActiveDelegate = null;
        public static void Init(LogsDelegate logsActive, LogsDelegate warningsActive, LogsDelegate errorsActive)
        {
            LogsActiveDelegate = logsActive;
            WarningsActiveDelegate = warningsActive;
            ErrorsActiveDelegate = errorsActive;
        }
        /// <summary>
        /// The null check short-circuits, so a missing predicate is never invoked and yields false.
        /// </summary>
        static bool LogsActive => LogsActiveDelegate != null && LogsActiveDelegate();
        static bool WarningsActive => WarningsActiveDelegate != null && WarningsActiveDelegate();
        static bool ErrorsActive => ErrorsActiveDelegate != null && ErrorsActiveDelegate();
        public static void Log(object message)
        {
            if (LogsActive)
                Debug.Log(message);
        }
        public static void LogWarning(object message)
        {
            if (WarningsActive)
                Debug.LogWarning(message);
        }
        public static void LogWarning(object message, UnityEngine.Object context)
        {
            if (WarningsActive)
                Debug.LogWarning(message, context);
        }
        public static void LogError(object message)
        {
            if (ErrorsActive)
                Debug.LogError(message);
        }
        public static void LogError(object message, UnityEngine.Object context)
        {
            if (ErrorsActive)
                Debug.LogError(message, context);
        }
        /// <summary>
        /// Exceptions use the error predicate, so turning off errors also hides exceptions.
        /// </summary>
        public static void LogException(Exception exception)
        {
            if (ErrorsActive)
                Debug.LogException(exception);
        }
    }
}
