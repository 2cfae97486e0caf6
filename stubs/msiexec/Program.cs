// Stand-in for Windows Installer (msiexec.exe): "/i CODE" registers the product's uninstall entry and
// "/x CODE" removes it. Under Mono the registry is Mono's own store, a folder per key under
// MONO_REGISTRY_PATH (by default "registry" beside machine.config's folder), and Mono lowercases the
// key names it creates; the entry's folder is given the product code's own spelling, as Windows keeps it.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace msiexec
{
    /// <summary>
    /// Installs and removes a product's uninstall entry by its product code.
    /// </summary>
    class Program
    {
        #region Constants
        /// <summary>
        /// Exit code when /x names a product that is not installed (ERROR_UNKNOWN_PRODUCT).
        /// </summary>
        const int ERROR_UNKNOWN_PRODUCT = 1605;
        /// <summary>
        /// Exit code for any other command line (ERROR_INVALID_COMMAND_LINE).
        /// </summary>
        const int ERROR_INVALID_COMMAND_LINE = 1639;
        #endregion

        #region Entry point
        /// <summary>
        /// Runs "/i CODE" or "/x CODE" and returns the Windows Installer exit code.
        /// </summary>
        /// <param name="args">the option and the product code</param>
        /// <returns>0 on success, else a Windows Installer error code</returns>
        static int Main(string[] args)
        {
            if (args.Length == 2 && string.Equals(args[0], "/i", StringComparison.OrdinalIgnoreCase))
            {
                return Install(args[1]);
            }
            if (args.Length == 2 && string.Equals(args[0], "/x", StringComparison.OrdinalIgnoreCase))
            {
                return Uninstall(args[1]);
            }
            Console.Error.WriteLine("Usage: msiexec /i ProductCode | /x ProductCode");
            return ERROR_INVALID_COMMAND_LINE;
        }
        #endregion

        #region Install and remove
        /// <summary>
        /// Registers the product's uninstall entry under the code's own spelling; an installed product is
        /// left as it is.
        /// </summary>
        /// <param name="strProductCode">the braced product code</param>
        /// <returns>0</returns>
        static int Install(string strProductCode)
        {
            string strFolder;
            using (RegistryKey objUninstallKey = Registry.LocalMachine.CreateSubKey(GetUninstallKeyName()))
            {
                if (FindEntry(objUninstallKey, strProductCode) != null)
                {
                    return 0;
                }
                using (RegistryKey objEntry = objUninstallKey.CreateSubKey(strProductCode))
                {
                    objEntry.SetValue("UninstallString", "MsiExec.exe /X" + strProductCode);
                    strFolder = GetFolder(objEntry);
                }
            }
            // Mono created the folder under the lowercased name.
            string strEntryFolder = Path.Combine(Path.GetDirectoryName(strFolder), strProductCode);
            if (strFolder != strEntryFolder)
            {
                Directory.Move(strFolder, strEntryFolder);
            }
            return 0;
        }

        /// <summary>
        /// Removes the product's uninstall entry.
        /// </summary>
        /// <param name="strProductCode">the braced product code</param>
        /// <returns>0, or ERROR_UNKNOWN_PRODUCT when the product is not installed</returns>
        static int Uninstall(string strProductCode)
        {
            using (RegistryKey objUninstallKey = Registry.LocalMachine.OpenSubKey(GetUninstallKeyName()))
            {
                string strName = objUninstallKey == null ? null : FindEntry(objUninstallKey, strProductCode);
                if (strName == null)
                {
                    Console.Error.WriteLine("This action is only valid for products that are currently installed.");
                    return ERROR_UNKNOWN_PRODUCT;
                }
                // Mono's DeleteSubKeyTree looks the name up lowercased, so the entry's folder is removed here.
                Directory.Delete(Path.Combine(GetFolder(objUninstallKey), strName), true);
            }
            return 0;
        }
        #endregion

        #region Registry
        /// <summary>
        /// Gets the Uninstall key of this 32-bit product: under Wow6432Node when PROCESSOR_ARCHITECTURE names
        /// a 64-bit processor; without the variable, by the processor Windows would name here.
        /// </summary>
        /// <returns>the key's path under LocalMachine</returns>
        static string GetUninstallKeyName()
        {
            string strArchitecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            if (strArchitecture == null)
            {
                strArchitecture = Environment.Is64BitOperatingSystem ? "AMD64" : "x86";
            }
            if (strArchitecture.IndexOf("64") > 0)
            {
                return "Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            }
            return "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        }

        /// <summary>
        /// Finds the product's entry; Windows compares key names without regard to case.
        /// </summary>
        /// <param name="objUninstallKey">the Uninstall key</param>
        /// <param name="strProductCode">the braced product code</param>
        /// <returns>the entry's name as stored, or null</returns>
        static string FindEntry(RegistryKey objUninstallKey, string strProductCode)
        {
            foreach (string strName in objUninstallKey.GetSubKeyNames())
            {
                if (string.Equals(strName, strProductCode, StringComparison.OrdinalIgnoreCase))
                {
                    return strName;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the folder of a LocalMachine key in Mono's registry store: the store, "LocalMachine", then the
        /// key's path as Mono spells it.
        /// </summary>
        /// <param name="objKey">an open LocalMachine key</param>
        /// <returns>the key's folder</returns>
        static string GetFolder(RegistryKey objKey)
        {
            string strStore = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
            if (strStore == null)
            {
                strStore = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(RuntimeEnvironment.SystemConfigurationFile)), "registry");
            }
            // The name reads "HKEY_LOCAL_MACHINE\software\...".
            string strPath = objKey.Name.Substring(objKey.Name.IndexOf('\\') + 1);
            return Path.Combine(strStore, "LocalMachine", strPath.Replace('\\', Path.DirectorySeparatorChar));
        }
        #endregion
    }
}
