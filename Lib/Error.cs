using System;
using System.IO;

namespace Lib
{
    /// <summary>
    /// Records errors that the program catches and goes on from.
    /// </summary>
    public static class Error
    {
        /// <summary>
        /// Appends the error to Error.log beside the program and to the standard error stream.
        /// </summary>
        public static void Handle(string message, Exception ex)
        {
            var line = DateTime.Now.ToString("s") + " " + message + " " + ex;
            Console.Error.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log"), line + Environment.NewLine);
        }
    }
}
