// Replacement for the outside assembly Talvavan.Logging, which cannot be had here. Only the member
// that the dialogs use, written from its caller.
using System;

namespace Talvavan.Logging
{
    /// <summary>
    /// Writes the program's log
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Logs an exception with a message to standard error
        /// </summary>
        /// <param name="exception">the exception to log</param>
        /// <param name="message">what failed</param>
        public static void LogException(Exception exception, string message)
        {
            Console.Error.WriteLine(message + ": " + exception);
        }
    }
}
