/*
 * Installer hook that gives each installation a new GUID, stores it under a machine-wide registry
 * key, and opens an install web page in French or English with the GUID's UTF-8 text,
 * Base64-encoded, as its query value. Uninstall reads the value back, deletes the key and opens
 * the matching uninstall page. Rollback and Commit only defer to the base class.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;
using System.Threading;
using System.Text;

    [RunInstaller(true)]
    public class CustomDialogLauncher : Installer
        {
            [DllImport("Shell32.dll", CharSet = CharSet.Auto)]
            internal static extern IntPtr ShellExecute(IntPtr hwnd, string lpVerb,
                string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

            public CustomDialogLauncher() { }

            public override void Install(System.Collections.IDictionary savedState)
            {
                base.Install(savedState);
                string my_guid=Guid.NewGuid().ToString();
                var currentKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\gallelor");
                // The old key is removed so the new ID goes into a fresh key; DeleteSubKey throws
                // if that key has subkeys.
                if (currentKey != null) { currentKey.Close(); Registry.LocalMachine.DeleteSubKey(@"SOFTWARE\gallelor"); }
                try
                {
                    currentKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\gallelor");
                    currentKey.SetValue("ApplicationID", my_guid, RegistryValueKind.String);
                    currentKey.Close();
                }
                catch{}

                byte[] guidBytes = System.Text.Encoding.UTF8.GetBytes(my_guid);
                string my_code = System.Convert.ToBase64String(guidBytes);
                // The match is case-sensitive: "fr-FR" picks the French page, while "fr-CA" falls
                // to the English one.
                if (Thread.CurrentThread.CurrentUICulture.Name.Contains("FR"))
                    Process.Start("http://www.gallelor.example/fr/install.php?ap="+my_code);
                else
                  Process.Start("http://www.gallelor.example/us/install.php?ap="+my_code);
            }

            public override void Uninstall(System.Collections.IDictionary savedState)
            {
                // If the value is missing, ToString on null throws inside the try, my_code stays
                // null and the URL ends with an empty "ap=".
                string my_code=null;
                try
                    {
                    string guid=Registry.GetValue(Registry.LocalMachine.ToString()+@"\SOFTWARE\gallelor", "ApplicationID", null).ToString();
                    byte[] guidBytes = System.Text.Encoding.UTF8.GetBytes(guid);
                    my_code = System.Convert.ToBase64String(guidBytes);

                    Registry.LocalMachine.DeleteSubKey(@"SOFTWARE\gallelor");

                }
                catch{}
                base.Uninstall(savedState);
                // Unlike Install, a failure to open the page is ignored here.
                try
                {
                    if (Thread.CurrentThread.CurrentUICulture.Name.Contains("FR"))
                    Process.Start("http://www.gallelor.example/fr/uninstall.php?ap="+my_code);
                    else
                    Process.Start("http://www.gallelor.example/us/uninstall.php?ap="+my_code);

                }
                catch{}

            }

            public override void Rollback(System.Collections.IDictionary savedState)
            {
                base.Rollback(savedState);
            }

            public override void Commit(System.Collections.IDictionary savedState)
            {
                base.Commit(savedState);
            }
        }
