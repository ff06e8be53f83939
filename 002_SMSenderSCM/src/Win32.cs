/*
 * Declares the native menu, drag-and-drop and COM shell interfaces that ContextMenu uses. The
 * functions are plain P/Invoke entries; because no CharSet is given, .NET marshals their strings
 * as ANSI and binds the A variants, such as AppendMenuA. The COM interfaces are imported by their
 * fixed interface IDs, and their method order mirrors the native vtables, so reordering or
 * removing a member breaks every call after it.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace SMSender.SCM
{
    internal class Win32
    {
        #region External methods
        [DllImport("user32", EntryPoint = "AppendMenu")]
        internal static extern bool AppendMenu(HMenu hMenu, MenuFlags uFlags, IntPtr uIDNewItem, String lpNewItem);

        [DllImport("user32", EntryPoint = "CreatePopupMenu")]
        internal static extern HMenu CreatePopupMenu();

        [DllImport("shell32", EntryPoint = "DragQueryFile")]
        internal static extern UInt32 DragQueryFile(IntPtr hDrop, UInt32 iFile, [Out] StringBuilder buffer, UInt32 cch);

        [DllImport("user32", EntryPoint = "InsertMenu")]
        internal static extern bool InsertMenu(HMenu hMenu, int uPosition, MenuFlags uFlags, IntPtr uIDNewItem, String lpNewItem);

        [DllImport("user32", EntryPoint = "SetMenuItemBitmaps")]
        internal static extern bool SetMenuItemBitmaps(HMenu hMenu, int uPosition, MenuFlags uFlags, IntPtr hBitmapUnchecked, IntPtr hBitmapChecked);
        #endregion

        #region Enums and Structs
        /// <summary>
        /// Wraps a menu handle; as a struct holding one IntPtr, it is passed to native code exactly
        /// like the raw handle.
        /// </summary>
        internal struct HMenu
        {
            public IntPtr handle;
            public HMenu(IntPtr hMenu) { this.handle = hMenu; }
        }

        internal enum CLIPFORMAT : uint
        {
            CF_TEXT = 1,
            CF_BITMAP,
            CF_METAFILEPICT,
            CF_SYLK,
            CF_DIF,
            CF_TIFF,
            CF_OEMTEXT,
            CF_DIB,
            CF_PALETTE,
            CF_PENDATA,
            CF_RIFF,
            CF_WAVE,
            CF_UNICODETEXT,
            CF_ENHMETAFILE,
            /// <summary>
            /// ContextMenu requests this format from the data object to get the file list as an
            /// HDROP.
            /// </summary>
            CF_HDROP = 15, // 0x0000000F;
            CF_LOCALE = 16,     // 0x00000010;
            CF_MAX = 17,        // 0x00000011;
            CF_OWNERDISPLAY = 0x0080,
            CF_DSPTEXT = 0x0081,
            CF_DSPBITMAP = 0x0082,
            CF_DSPMETAFILEPICT = 0x0083,
            CF_DSPENHMETAFILE = 0x008E,
            // "Private" formats don't get GlobalFree()'d
            CF_PRIVATEFIRST = 0x0200,
            CF_PRIVATELAST = 0x02FF,
            // Gdi object formats don't get GlobalFree()'d
            CF_GDIOBJFIRST = 0x0300,
            CF_GDIOBJLAST = 0x03FF
        }

        /// <summary>
        /// Laid out field by field to match the native structure, of which ContextMenu reads only
        /// verb.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct CMINVOKECOMMANDINFO
        {
            public int cbSize;
            public UInt32 fMask;
            public UInt32 wnd;
            /// <summary>
            /// The native field holds a string pointer or, when the command is chosen by ID, the
            /// offset from idCmdFirst; ContextMenu reads it as the offset.
            /// </summary>
            public int verb;
            [MarshalAs(UnmanagedType.LPStr)]
            public String parameters;
            [MarshalAs(UnmanagedType.LPStr)]
            public String directory;
            public int Show;
            public UInt32 HotKey;
            public UInt32 hIcon;
        }

        /// <summary>
        /// Flags the shell passes to QueryContextMenu to say which kind of menu it wants.
        /// </summary>
        [Flags]
        internal enum ContextMenuFlag : uint
        {
            CMF_NORMAL = 0x00000000,
            CMF_DEFAULTONLY = 0x00000001,
            CMF_VERBSONLY = 0x00000002,
            CMF_EXPLORE = 0x00000004,
            CMF_NOVERBS = 0x00000008,
            CMF_CANRENAME = 0x00000010,
            CMF_NODEFAULT = 0x00000020,
            CMF_INCLUDESTATIC = 0x00000040,
            CMF_RESERVED = 0xffff0000 // View specific
        }

        [Flags]
        internal enum DVASPECT : int
        {
            DVASPECT_CONTENT = 1,
            DVASPECT_THUMBNAIL = 2,
            DVASPECT_ICON = 4,
            DVASPECT_DOCPRINT = 8
        }

        /// <summary>
        /// Describes the requested format: ptd 0 means no target device, and lindex -1 means all of
        /// the data.
        /// </summary>
        internal struct FORMATETC
        {
            public CLIPFORMAT cfFormat;
            public UInt32 ptd;
            public DVASPECT dwAspect;
            public int lindex;
            public TYMED tymed;
        }

        [Flags]
        internal enum GCSFlags : uint
        {
            GCS_VERBA = 0x00000000,
            GCS_HELPTEXTA = 0x00000001,
            GCS_VALIDATEA = 0x00000002,
            GCS_VERBW = 0x00000004,
            GCS_UNICODE = GCS_VERBW,
            GCS_HELPTEXTW = 0x00000005,
            GCS_VALIDATEW = 0x00000006
        }

        [Flags]
        internal enum MenuFlags : uint
        {
            /// <summary>
            /// MF_STRING, MF_BYCOMMAND, MF_ENABLED and MF_UNCHECKED are all zero, so combining them
            /// changes nothing, and passing one of them alone means a string item addressed by
            /// command ID.
            /// </summary>
            MF_STRING = 0x00000000,
            MF_BYCOMMAND = 0x00000000,
            MF_ENABLED = 0x00000000,
            MF_UNCHECKED = 0x00000000,
            MF_GRAYED = 0x00000001,
            MF_DISABLED = 0x00000002,
            MF_CHECKED = 0x00000008,
            MF_POPUP = 0x00000010,
            MF_HILITE = 0x00000080,
            MF_BYPOSITION = 0x00000400,
            MF_SEPARATOR = 0x00000800
        }

        /// <summary>
        /// Receives what GetData returns; hGlobal is the HDROP that ContextMenu keeps.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct STGMEDIUM
        {
            public uint tymed;
            public uint hGlobal;
            public uint pUnkForRelease;
        }

        /// <summary>
        /// Storage kind; ContextMenu asks only for TYMED_HGLOBAL.
        /// </summary>
        public enum TYMED : uint
        {
            TYMED_NULL = 0,
            TYMED_HGLOBAL = 1,
            TYMED_FILE = 2,
            TYMED_ISTREAM = 4,
            TYMED_ISTORAGE = 8,
            TYMED_GDI = 16,
            TYMED_MFPICT = 32,
            TYMED_ENHMF = 64
        }
        #endregion

        #region COM Interfaces
        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214e4-0000-0000-c000-000000000046")]
        internal interface IContextMenu
        {
            /// <summary>
            /// PreserveSig hands the HRESULT back as the return value instead of turning a failure
            /// into an exception, and for void methods no result is checked.
            /// </summary>
            [PreserveSig]
            int QueryContextMenu(HMenu hmenu, uint iMenu, uint idCmdFirst, int idCmdLast, ContextMenuFlag uFlags);
            [PreserveSig]
            void InvokeCommand(ref CMINVOKECOMMANDINFO pici);
            [PreserveSig]
            void GetCommandString(uint idCmd, uint uFlags, IntPtr pwReserved, IntPtr pszName, uint cchMax);
        }

        [ComImport(), Guid("0000010e-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IDataObject
        {
            /// <summary>
            /// ContextMenu calls only GetData; the members after it keep their vtable slots in
            /// order.
            /// </summary>
            [PreserveSig()]
            int GetData(ref FORMATETC a, ref STGMEDIUM b);
            [PreserveSig()]
            void GetDataHere(int a, ref STGMEDIUM b);
            [PreserveSig()]
            int QueryGetData(int a);
            [PreserveSig()]
            int GetCanonicalFormatEtc(int a, ref int b);
            [PreserveSig()]
            int SetData(int a, int b, int c);
            [PreserveSig()]
            int EnumFormatEtc(UInt32 a, ref object b);
            [PreserveSig()]
            int DAdvise(int a, UInt32 b, Object c, ref UInt32 d);
            [PreserveSig()]
            int DUnadvise(UInt32 a);
            [PreserveSig()]
            int EnumDAdvise(ref Object a);
        }

        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214e8-0000-0000-c000-000000000046")]
        internal interface IShellExtInit
        {
            /// <summary>
            /// The shell calls this before QueryContextMenu with the data object that holds the
            /// selection.
            /// </summary>
            [PreserveSig]
            int Initialize(IntPtr pidlFolder, IntPtr lpdobj, UInt32 hKeyProgID);
        }
        #endregion
    }
}
