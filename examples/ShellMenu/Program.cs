/*
 * Registers SendMenu under HKEY_CLASSES_ROOT for every file type and reads the key back to print
 * its default value. It then drives the handler the way Explorer does: Initialize with the files,
 * QueryContextMenu, ReadMenu and Print, and finally Click on the command text. Last, it
 * unregisters the handler and reports whether the key is gone. Initialize has to come before
 * QueryContextMenu, because whether the menu gets built depends on the selection.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using SMSender.SCM;

namespace ShellMenu
{
    /// <summary>
    /// Plays Explorer for SendMenu: registers it for every file type, shows its menu for the files
    /// given, clicks the command named by the first argument and unregisters it.
    /// </summary>
    public static class Program
    {
        private const string Name = "SMSender";

        public static int Main(string[] args)
        {
            // The command text and at least one file are both required; otherwise the usage line
            // is printed and the exit code is 2.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ShellMenu.exe \"command text\" file...");
                return 2;
            }
            // Used only to read back what Register wrote and what Unregister removed.
            string key = String.Format(@"*\shellex\ContextMenuHandlers\{0}", Name);

            RegisterContextMenu.Register("*", Name, typeof(SendMenu).GUID);
            using (RegistryKey registered = Registry.ClassesRoot.OpenSubKey(key))
                Console.WriteLine(@"Registered HKEY_CLASSES_ROOT\{0} = {1}", key, registered == null ? "(missing)" : registered.GetValue(null));

            SendMenu handler = new SendMenu();
            // GetRange drops the command text, so args {"Send text", "a.txt", "b.txt"} give the
            // selection {"a.txt", "b.txt"}.
            Explorer.Initialize(handler, new List<string>(args).GetRange(1, args.Length - 1));
            IntPtr menu;
            Console.WriteLine("QueryContextMenu returned {0}", Explorer.QueryContextMenu(handler, out menu));
            List<ShellEntry> entries = Explorer.ReadMenu(menu);
            Explorer.Print(entries, "    ");

            // Click searches every nested popup and returns false only when no command anywhere
            // has this text.
            if (!Explorer.Click(handler, entries, args[0]))
                Console.WriteLine("No command is called \"{0}\".", args[0]);

            RegisterContextMenu.Unregister("*", Name);
            using (RegistryKey registered = Registry.ClassesRoot.OpenSubKey(key))
                Console.WriteLine(@"Unregistered: HKEY_CLASSES_ROOT\{0} is {1}", key, registered == null ? "gone" : "still there");
            return 0;
        }
    }
}
