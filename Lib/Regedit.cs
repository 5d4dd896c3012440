using Microsoft.Win32;

namespace Lib
{
    /// <summary>
    /// The program's values in the current user's registry.
    /// </summary>
    public static class Regedit
    {
        public const string KeyPath = @"Software\Accounting";

        /// <summary>
        /// Writes the web service's connection status and its message.
        /// </summary>
        public static void SetConnectionStatus(string status, string message)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue("ConnectionStatus", status);
                key.SetValue("ConnectionMessage", message);
            }
        }
    }
}
