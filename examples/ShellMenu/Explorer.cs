using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using SMSender.SCM;

namespace ShellMenu
{
    /// <summary>
    /// One entry of the shell's menu as Explorer would show it; Items is null unless it is a popup.
    /// </summary>
    public class ShellEntry
    {
        public string Text;
        public uint Id;
        public bool Separator;
        public bool Icon;
        public List<ShellEntry> Items;
    }

    /// <summary>
    /// Explorer's part, no more: hands a handler the selection as an HDROP, lets it fill the shell's
    /// menu, reads that menu back and clicks one of its commands.
    /// </summary>
    public static class Explorer
    {
        #region Constants
        /// <summary>
        /// The idCmdFirst and idCmdLast that Explorer hands to QueryContextMenu.
        /// </summary>
        public const uint FirstCommand = 100;
        public const int LastCommand = 200;
        private const uint GHND = 0x0042;
        /// <summary>
        /// MIIM_ID | MIIM_SUBMENU | MIIM_CHECKMARKS | MIIM_STRING | MIIM_FTYPE.
        /// </summary>
        private const uint ItemInfoMask = 0x014E;
        private const int S_OK = 0;
        private const int DV_E_FORMATETC = unchecked((int)0x80040064);
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        #endregion

        #region Public methods
        /// <summary>
        /// Builds an HDROP of the paths (DROPFILES with ANSI paths) and hands it to
        /// IShellExtInit.Initialize through a data object.
        /// </summary>
        public static void Initialize(ContextMenu handler, IList<string> paths)
        {
            StringBuilder files = new StringBuilder();
            foreach (string path in paths)
                files.Append(path).Append('\0');
            byte[] names = Encoding.Default.GetBytes(files.Append('\0').ToString());

            // DROPFILES: pFiles, pt.x, pt.y, fNC and fWide, the paths following at pFiles.
            IntPtr drop = GlobalAlloc(GHND, (UIntPtr)(20 + names.Length));
            IntPtr block = GlobalLock(drop);
            Marshal.WriteInt32(block, 20);
            Marshal.Copy(names, 0, block + 20, names.Length);
            GlobalUnlock(drop);

            IntPtr dataObject = Marshal.GetIUnknownForObject(new DataObject((uint)drop));
            try
            {
                ((Win32.IShellExtInit)handler).Initialize(IntPtr.Zero, dataObject, 0);
            }
            finally
            {
                Marshal.Release(dataObject);
            }
        }

        /// <summary>
        /// Creates the shell's menu, lets the handler fill it and returns the handler's result.
        /// </summary>
        public static int QueryContextMenu(ContextMenu handler, out IntPtr menu)
        {
            menu = Win32.CreatePopupMenu().handle;
            return ((Win32.IContextMenu)handler).QueryContextMenu(new Win32.HMenu(menu), 0, Explorer.FirstCommand, Explorer.LastCommand, Win32.ContextMenuFlag.CMF_NORMAL);
        }

        public static List<ShellEntry> ReadMenu(IntPtr menu)
        {
            List<ShellEntry> entries = new List<ShellEntry>();
            int count = GetMenuItemCount(menu);
            for (int i = 0; i < count; ++i)
            {
                MENUITEMINFO info = new MENUITEMINFO();
                info.cbSize = (uint)Marshal.SizeOf(typeof(MENUITEMINFO));
                info.fMask = ItemInfoMask;
                info.cch = 256;
                info.dwTypeData = Marshal.AllocHGlobal((int)info.cch);
                GetMenuItemInfo(menu, (uint)i, true, ref info);

                ShellEntry entry = new ShellEntry();
                entry.Text = Marshal.PtrToStringAnsi(info.dwTypeData);
                Marshal.FreeHGlobal(info.dwTypeData);
                entry.Id = info.wID;
                entry.Separator = (info.fType & (uint)Win32.MenuFlags.MF_SEPARATOR) != 0;
                entry.Icon = info.hbmpUnchecked != IntPtr.Zero;
                if (info.hSubMenu != IntPtr.Zero)
                    entry.Items = Explorer.ReadMenu(info.hSubMenu);
                entries.Add(entry);
            }
            return entries;
        }

        public static void Print(List<ShellEntry> entries, string indent)
        {
            foreach (ShellEntry entry in entries)
            {
                if (entry.Separator)
                    Console.WriteLine("{0}----------", indent);
                else if (entry.Items != null)
                    Console.WriteLine("{0}{1} >{2}", indent, entry.Text, entry.Icon ? " [icon]" : "");
                else
                    Console.WriteLine("{0}{1} (id {2}){3}", indent, entry.Text, entry.Id, entry.Icon ? " [icon]" : "");
                if (entry.Items != null)
                    Explorer.Print(entry.Items, indent + "    ");
            }
        }

        /// <summary>
        /// Clicks the command with that text, with its id's offset from idCmdFirst as the verb;
        /// false when no command has that text.
        /// </summary>
        public static bool Click(ContextMenu handler, List<ShellEntry> entries, string text)
        {
            foreach (ShellEntry entry in entries)
            {
                if (entry.Items != null)
                {
                    if (Explorer.Click(handler, entry.Items, text))
                        return true;
                }
                else if (!entry.Separator && entry.Text == text)
                {
                    Win32.CMINVOKECOMMANDINFO info = new Win32.CMINVOKECOMMANDINFO();
                    info.cbSize = Marshal.SizeOf(typeof(Win32.CMINVOKECOMMANDINFO));
                    info.verb = (int)(entry.Id - Explorer.FirstCommand);
                    ((Win32.IContextMenu)handler).InvokeCommand(ref info);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region The shell's data object
        /// <summary>
        /// Serves the selection's HDROP for CF_HDROP in global memory, and nothing else.
        /// </summary>
        private class DataObject : Win32.IDataObject
        {
            private uint drop;

            public DataObject(uint drop)
            {
                this.drop = drop;
            }

            public int GetData(ref Win32.FORMATETC format, ref Win32.STGMEDIUM medium)
            {
                if (format.cfFormat != Win32.CLIPFORMAT.CF_HDROP || (format.tymed & Win32.TYMED.TYMED_HGLOBAL) == 0)
                    return DV_E_FORMATETC;
                medium.tymed = (uint)Win32.TYMED.TYMED_HGLOBAL;
                medium.hGlobal = this.drop;
                return S_OK;
            }

            public void GetDataHere(int a, ref Win32.STGMEDIUM b) { }
            public int QueryGetData(int a) { return E_NOTIMPL; }
            public int GetCanonicalFormatEtc(int a, ref int b) { return E_NOTIMPL; }
            public int SetData(int a, int b, int c) { return E_NOTIMPL; }
            public int EnumFormatEtc(uint a, ref object b) { return E_NOTIMPL; }
            public int DAdvise(int a, uint b, object c, ref uint d) { return E_NOTIMPL; }
            public int DUnadvise(uint a) { return E_NOTIMPL; }
            public int EnumDAdvise(ref object a) { return E_NOTIMPL; }
        }
        #endregion

        #region External methods
        [StructLayout(LayoutKind.Sequential)]
        private struct MENUITEMINFO
        {
            public uint cbSize;
            public uint fMask;
            public uint fType;
            public uint fState;
            public uint wID;
            public IntPtr hSubMenu;
            public IntPtr hbmpChecked;
            public IntPtr hbmpUnchecked;
            public IntPtr dwItemData;
            public IntPtr dwTypeData;
            public uint cch;
            public IntPtr hbmpItem;
        }

        [DllImport("kernel32")]
        private static extern IntPtr GlobalAlloc(uint uFlags, UIntPtr dwBytes);

        [DllImport("kernel32")]
        private static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32")]
        private static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("user32")]
        private static extern int GetMenuItemCount(IntPtr hMenu);

        [DllImport("user32", EntryPoint = "GetMenuItemInfoA")]
        private static extern bool GetMenuItemInfo(IntPtr hMenu, uint uItem, bool fByPosition, ref MENUITEMINFO lpmii);
        #endregion
    }
}
