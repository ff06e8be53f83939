/*
 * Adds or removes the registry entry through which Explorer finds a context-menu handler for a
 * file type. Both methods swallow every exception, so a failure such as missing rights leaves no
 * trace.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace SMSender.SCM
{
    public abstract class RegisterContextMenu
    {
        public static void Register(String type, String name, Guid guid)
        {
            try
            {
                // For example, type "*" and name "Send" give *\shellex\ContextMenuHandlers\Send
                // under HKEY_CLASSES_ROOT.
                string subkey = String.Format(@"{0}\shellex\ContextMenuHandlers\{1}", type, name);

                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(subkey))
                {
                    try
                    {
                        // Format "B" wraps the GUID in braces, and the result is stored as the
                        // key's default value.
                        key.SetValue(null, guid.ToString("B").ToUpper());
                    }
                    catch { }
                    finally { key.Close(); }
                }
            }
            catch { }
        }

        public static void Unregister(String type, String name)
        {
            try
            {
                string subkey = String.Format(@"{0}\shellex\ContextMenuHandlers", type);

                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(subkey, true))
                {
                    try
                    {
                        // Passing false stops DeleteSubKey from throwing when the key is absent.
                        try { key.DeleteSubKey(name, false); }
                        catch { }
                    }
                    catch { }
                    finally { key.Close(); }
                }
            }
            catch { }
        }
    }
}
