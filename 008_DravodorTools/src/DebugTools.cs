/*
 * Provides debug-only trace hooks and wraps a string-writing delegate as an ILogger.
 */
using System;
using System.Diagnostics;
using Dravodor.Tools.Interfejsy;

namespace Dravodor.Tools
{
    public class DebugTools
    {
        /// <summary>
        /// Calls, with their arguments, are compiled away unless the calling code defines DEBUG.
        /// </summary>
        [DebuggerNonUserCode()]
        [Conditional("DEBUG")]
        public void Debug(string str)
        {
        }

        [DebuggerNonUserCode()]
        [Conditional("DEBUG")]
        public void Debug(string kategoria, string str)
        {
        }

        public ILogger UtworzLogger(Action<string> loguj)
        {
            return new Klasy.Logger(loguj);
        }
    }
}
