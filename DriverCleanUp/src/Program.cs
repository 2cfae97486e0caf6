/*
 * Looks up one fixed product code among the machine's uninstall registry entries and, if it is
 * there, runs the Windows Installer to remove that product, waiting until it finishes.
 */
using System;
using System.Security.Principal;
using System.Diagnostics;

namespace DriverCleanUp
{
    class Program
    { 
        static void Main(string[] args)
        {    
            bool is64OS = false;
            Microsoft.Win32.RegistryKey UninsKey;
            // A value such as "AMD64" has "64" at index 3, so it takes this branch, while "x86"
            // gives -1. On 64-bit Windows, Wow6432Node holds the entries of 32-bit installers.
            if (System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").IndexOf("64") > 0)
            {
                is64OS = true;
                UninsKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall");
            }
            else
            {
                is64OS = false;
                UninsKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall");           
            }           
            bool productFound = false;
            string[] SubKeyNames = UninsKey .GetSubKeyNames();
            string prodGUID = "{EFF8E503-A054-4B82-B8C0-F8ACF757B282}";

            foreach (string subKeyName in SubKeyNames)
            {              
                // The match is exact and case-sensitive, so the subkey name must be spelled
                // exactly like prodGUID.
                if (subKeyName == prodGUID)            
                {
                    productFound = true;
                    break;
                }            
            }

            if (productFound == true)
            {
                // msiexec /x uninstalls the product with this code, and WaitForExit holds the
                // program open until that uninstall ends.
                string cmdStr = "/x " + prodGUID;
                Process p = new Process();
                p.StartInfo.FileName = "msiexec.exe";
                p.StartInfo.Arguments = cmdStr;
                p.StartInfo.UseShellExecute = true;
                p.Start();
                p.WaitForExit();              
            }         
        }        
    }                  
}
