/*
 * Registers a handler under a made-up file type and checks that the key's default value holds the
 * GUID braced and in upper case. It then checks that Unregister deletes the key and that repeating
 * it, or naming an unknown type, throws nothing.
 */
using System;
using Microsoft.Win32;
using SMSender.SCM;
using Xunit;

namespace Program.Tests
{
    public class RegisterContextMenuTests
    {
        private const string Type = ".programtests";

        [Fact]
        public void RegisterWritesTheBracedUpperCaseGuidAndUnregisterDeletesIt()
        {
            // Given in lower case, so the assert shows that Register formats it in upper case.
            Guid guid = new Guid("2900e94d-fad3-4627-9274-5299750fccad");
            string key = Type + @"\shellex\ContextMenuHandlers\Handler";
            try
            {
                RegisterContextMenu.Register(Type, "Handler", guid);
                using (RegistryKey registered = Registry.ClassesRoot.OpenSubKey(key))
                    Assert.Equal("{2900E94D-FAD3-4627-9274-5299750FCCAD}", registered.GetValue(null));

                RegisterContextMenu.Unregister(Type, "Handler");
                Assert.Null(Registry.ClassesRoot.OpenSubKey(key));

                // A name that is not there, and a type with no handlers at all, are no error.
                RegisterContextMenu.Unregister(Type, "Handler");
                RegisterContextMenu.Unregister(Type + "missing", "Handler");
            }
            finally
            {
                // Passing false means no throw if the key is already gone, and a failed assert
                // still leaves no key behind.
                Registry.ClassesRoot.DeleteSubKeyTree(Type, false);
            }
        }
    }
}
