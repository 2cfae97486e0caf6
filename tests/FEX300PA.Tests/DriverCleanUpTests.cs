/*
 * Tests the DriverCleanUp program against a private Mono registry. The RegistryStore fixture sets
 * MONO_REGISTRY_PATH to a new temp folder and sets the architecture to AMD64 before any registry
 * access. As a result, the test process and the msiexec processes it starts share one Wow6432Node
 * Uninstall key. One test installs the product with msiexec and expects the entry point to remove
 * its entry; the other runs the entry point against an empty key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace FEX300PA.Tests
{
    /// <summary>
    /// A Mono registry store of the tests' own, removed when they end: Mono reads MONO_REGISTRY_PATH once per
    /// process, and the msiexec stand-in inherits it.
    /// </summary>
    public sealed class RegistryStore : IDisposable
    {
        internal const string UNINSTALL_KEY = "Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public RegistryStore()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", strFolder);
            // AMD64 makes msiexec choose the Wow6432Node path, the same key that UNINSTALL_KEY
            // names.
            Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "AMD64");
            // Windows always has the Uninstall key.
            Registry.LocalMachine.CreateSubKey(UNINSTALL_KEY).Close();
        }

        public void Dispose()
        {
            // Deleting the folder recursively removes every key created during the tests.
            Directory.Delete(strFolder, true);
        }
    }

    public class DriverCleanUpTests : IClassFixture<RegistryStore>
    {
        private const string PRODUCT_CODE = "{EFF8E503-A054-4B82-B8C0-F8ACF757B282}";

        [Fact]
        public void Installed_MsiexecRemovesTheEntry()
        {
            Process.Start("msiexec.exe", "/i " + PRODUCT_CODE).WaitForExit();
            Assert.Contains(PRODUCT_CODE, GetEntryNames());
            RunMain();
            Assert.DoesNotContain(PRODUCT_CODE, GetEntryNames());
        }

        [Fact]
        public void NotInstalled_FindsNoEntry()
        {
            RunMain();
            Assert.Empty(GetEntryNames());
        }

        private static string[] GetEntryNames()
        {
            using (RegistryKey objKey = Registry.LocalMachine.OpenSubKey(RegistryStore.UNINSTALL_KEY))
            {
                return objKey.GetSubKeyNames();
            }
        }

        private static void RunMain()
        {
            // Invokes the entry point with an empty argument array, the same as starting the
            // program with no arguments.
            Assembly.Load("DriverCleanUp").EntryPoint.Invoke(null, new object[] { new string[0] });
        }
    }
}
