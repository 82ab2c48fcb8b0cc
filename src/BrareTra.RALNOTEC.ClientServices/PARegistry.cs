using Microsoft.Win32;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// The settings of the product kept in the registry
    /// </summary>
    public enum RegistryEntry
    {
        /// <summary>
        /// The address of the REST API, ending in "/"
        /// </summary>
        RALNOTEC_REST_API_URL
    }

    /// <summary>
    /// Reads the settings of the product from the registry key HKEY_LOCAL_MACHINE\SOFTWARE\BrareTra\RALNOTEC,
    /// where each setting is the value named after its <see cref="RegistryEntry"/>
    /// </summary>
    public static class PARegistry
    {
        /// <summary>
        /// The registry key of the product's settings, under HKEY_LOCAL_MACHINE
        /// </summary>
        private const string KeyPath = @"SOFTWARE\BrareTra\RALNOTEC";

        /// <summary>
        /// Reads a setting
        /// </summary>
        /// <param name="entry">The setting</param>
        /// <returns>The value of the setting, or null when it is not set</returns>
        public static string GetString(RegistryEntry entry)
        {
            using (var key = Registry.LocalMachine.OpenSubKey(KeyPath))
            {
                return key == null ? null : key.GetValue(entry.ToString()) as string;
            }
        }
    }
}
