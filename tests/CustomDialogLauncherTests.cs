/*
 * Runs the installer against the real local-machine registry key. Setup copies every value under
 * that key, and teardown deletes the key and writes those values back, so the machine ends up as
 * it was. A null snapshot means the key did not exist beforehand, and teardown then leaves it
 * deleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Win32;
using NUnit.Framework;

public class CustomDialogLauncherTests
{
    const string Key = @"SOFTWARE\gallelor";
    Dictionary<string, object> saved;

    [SetUp]
    public void SaveKey()
    {
        using (var key = Registry.LocalMachine.OpenSubKey(Key))
            saved = key?.GetValueNames().ToDictionary(name => name, name => key.GetValue(name));
    }

    [TearDown]
    public void RestoreKey()
    {
        // Passing false lets the delete succeed quietly when a test has already removed the key.
        Registry.LocalMachine.DeleteSubKey(Key, false);
        if (saved == null) return;
        using (var key = Registry.LocalMachine.CreateSubKey(Key))
            foreach (var value in saved) key.SetValue(value.Key, value.Value);
    }

    static void WriteKey(string name, string value)
    {
        using (var key = Registry.LocalMachine.CreateSubKey(Key)) key.SetValue(name, value);
    }

    [Test]
    public void InstallReplacesTheKeyWithAFreshApplicationId()
    {
        WriteKey("ApplicationID", "old-id");
        WriteKey("Stale", "left by an older version");

        // Mono cannot open the page; the ID is written before that.
        Assert.Throws<Win32Exception>(() => new CustomDialogLauncher().Install(new Hashtable()));

        using (var key = Registry.LocalMachine.OpenSubKey(Key))
        {
            // Only the new ID remains, so the stale value being gone shows that the key was
            // deleted, not just overwritten.
            CollectionAssert.AreEquivalent(new[] { "ApplicationID" }, key.GetValueNames());
            Assert.IsTrue(Guid.TryParse((string)key.GetValue("ApplicationID"), out _));
        }
    }

    [Test]
    public void UninstallDeletesTheKeyAndToleratesItsAbsence()
    {
        WriteKey("ApplicationID", Guid.NewGuid().ToString());
        var launcher = new CustomDialogLauncher();

        launcher.Uninstall(new Hashtable());
        Assert.IsNull(Registry.LocalMachine.OpenSubKey(Key));

        // The second call finds no value, and Uninstall swallows the resulting error.
        Assert.DoesNotThrow(() => launcher.Uninstall(new Hashtable()));
    }
}
