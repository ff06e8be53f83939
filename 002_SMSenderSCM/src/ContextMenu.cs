/*
 * Implements a Windows shell context-menu extension around a tree of MenuItem nodes that the
 * derived class builds in CreateMenu. The shell first calls Initialize, which keeps the drop
 * handle listing the selected files. It then calls QueryContextMenu, which turns the tree into
 * native menu items and stores each clickable item in the commands table under its Position. When
 * an entry is chosen, InvokeCommand finds that item by the verb offset, reads the file names from
 * the same drop handle, filters them by the item's extensions and raises its Click event. The drop
 * handle, base offset and command table are shared state, so the three calls have to come in that
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace SMSender.SCM
{
    public abstract class ContextMenu : Win32.IContextMenu, Win32.IShellExtInit
    {
        #region Variables
        /// <summary>
        /// Holds idCmdFirst from the latest QueryContextMenu and is added to each Position to form
        /// the command ID, e.g. Position 3 with idCmdFirst 100 gives ID 103.
        /// </summary>
        private int basePosition = 0;
        /// <summary>
        /// Counts every item buildMenus visits, including separators and popups, and
        /// QueryContextMenu returns this count.
        /// </summary>
        private int currentPosition = 0;
        /// <summary>
        /// Handle of the shell's own menu, which buildMenus uses to tell top-level leaves (inserted
        /// by index) from submenu leaves (appended).
        /// </summary>
        private IntPtr rootIntPtr = new IntPtr();
        /// <summary>
        /// HDROP taken from the data object and read by DragQueryFile in both QueryContextMenu and
        /// InvokeCommand.
        /// </summary>
        private UInt32 drop = 0;
        private Win32.IDataObject dataObject = null;
        private bool allowMultiSelect = true;
        /// <summary>
        /// Maps a boxed int Position to its clickable MenuItem and is rebuilt on each
        /// QueryContextMenu; two leaves with the same Position make Hashtable.Add throw.
        /// </summary>
        private Hashtable commands = new Hashtable();
        /// <summary>
        /// Invisible root of the tree whose children are the top-level entries.
        /// </summary>
        private MenuItem menuItems = new MenuItem();
        #endregion

        #region Constructors
        public ContextMenu()
        {
            this.drop = 0;
            // This runs before the derived constructor body, so CreateMenu can rely on field
            // initializers but not on values that body sets.
            this.CreateMenu();
        }
        #endregion

        #region Properties
        public bool AllowMultiSelect
        {
            get { return this.allowMultiSelect; }
            set { this.allowMultiSelect = value; }
        }
        #endregion

        #region Public method
        /// <summary>
        /// Called once from the constructor, and the tree it builds is reused by every
        /// QueryContextMenu.
        /// </summary>
        public abstract void CreateMenu();

        /// <summary>
        /// Finds parentMenu by reference anywhere below the root, so the parent must already be
        /// attached through InsertMenu or an earlier AddMenu, or this throws.
        /// </summary>
        public void AddMenu(MenuItem parentMenu, MenuItem childMenu)
        {
            MenuItem menu = null;
            this.getParentMenu(this.menuItems, parentMenu, ref menu);

            if (menu == null)
                throw new Exception("Parent menu not found.");
            childMenu.Parent = menu;
            menu.Add(childMenu);
        }

        /// <summary>
        /// Attaches a top-level entry to the root so later AddMenu calls can find it as a parent.
        /// </summary>
        public void InsertMenu(MenuItem menu)
        {
            this.menuItems.Add(menu);
            menu.Parent = this.menuItems;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Walks one level of the tree and recurses into items that have children, so every popup
        /// is filled before it is inserted into its parent.
        /// </summary>
        private void buildMenus(Win32.HMenu parentMenu, MenuItem menuItems)
        {
            Win32.HMenu subMenu;
            Bitmap icon;

            foreach (MenuItem menuItem in menuItems)
            {
                ++this.currentPosition;

                if (menuItem.Count > 0)
                {
                    subMenu = Win32.CreatePopupMenu();
                    menuItem.Container = subMenu;
                    this.buildMenus(subMenu, menuItem);
                    // A popup gets no command ID; its submenu handle takes that place, and the
                    // popup goes at index Position in the parent.
                    Win32.InsertMenu(parentMenu, menuItem.Position, Win32.MenuFlags.MF_POPUP | Win32.MenuFlags.MF_BYPOSITION, subMenu.handle, menuItem.Text);

                    if (menuItem.Icon != null)
                    {
                        icon = menuItem.Icon;
                        icon.MakeTransparent(menuItem.TransparentColor);
                        // MakeTransparent alters the shared Bitmap, and each GetHbitmap call
                        // creates a separate GDI bitmap, one for the unchecked state and one for
                        // the checked state.
                        Win32.SetMenuItemBitmaps(parentMenu, menuItem.Position, Win32.MenuFlags.MF_BYPOSITION, icon.GetHbitmap(), icon.GetHbitmap());
                    }
                }
                else if (this.rootIntPtr == parentMenu.handle && !menuItem.Separator)
                {
                    // A top-level leaf is placed at index Position in the shell menu and gets
                    // command ID Position + basePosition.
                    Win32.InsertMenu(parentMenu, menuItem.Position, Win32.MenuFlags.MF_BYPOSITION, (IntPtr)(menuItem.Position + this.basePosition), menuItem.Text);
                    menuItem.Container = parentMenu;
                    // The key is Position rather than the command ID because InvokeCommand
                    // receives the offset from idCmdFirst.
                    this.commands.Add(menuItem.Position, menuItem);

                    if (menuItem.Icon != null)
                    {
                        icon = menuItem.Icon;
                        icon.MakeTransparent(menuItem.TransparentColor);
                        Win32.SetMenuItemBitmaps(parentMenu, menuItem.Position, Win32.MenuFlags.MF_BYPOSITION, icon.GetHbitmap(), icon.GetHbitmap());
                    }
                }
                else if (menuItem.Separator)
                    Win32.AppendMenu(parentMenu, Win32.MenuFlags.MF_SEPARATOR, (IntPtr)menuItem.Position, menuItem.Text);
                else // sub menu item
                {
                    menuItem.Container = parentMenu;
                    // MF_UNCHECKED is zero, so this appends a plain string item at the end of the
                    // submenu.
                    Win32.AppendMenu(parentMenu, Win32.MenuFlags.MF_UNCHECKED, (IntPtr)(menuItem.Position + this.basePosition), menuItem.Text);
                    // keep these menu items so they can be found later when the actual click occurs
                    this.commands.Add(menuItem.Position, menuItem);

                    if (menuItem.Icon != null)
                    {
                        icon = menuItem.Icon;
                        icon.MakeTransparent(menuItem.TransparentColor);
                        // With MF_UNCHECKED, which has the same zero value as MF_BYCOMMAND, the
                        // item is found by command ID, hence Position + basePosition here rather
                        // than the index used above.
                        Win32.SetMenuItemBitmaps(parentMenu, menuItem.Position + this.basePosition, Win32.MenuFlags.MF_UNCHECKED, icon.GetHbitmap(), icon.GetHbitmap());
                    }
                }
            }
        }

        /// <summary>
        /// Searches depth first and breaks out as soon as foundMenu is set, so the first match
        /// wins.
        /// </summary>
        private void getParentMenu(MenuItem menuItems, MenuItem parentMenu, ref MenuItem foundMenu)
        {
            foreach (MenuItem menuItem in menuItems)
            {
                if (menuItem == parentMenu)
                {
                    foundMenu = menuItem;
                    break;
                }
                else if (menuItem.Count > 0)
                {
                    this.getParentMenu(menuItem, parentMenu, ref foundMenu);
                    if (foundMenu != null)
                        break;
                }
            }
        }
        #endregion

        #region IShellExtInit implementation
        /// <summary>
        /// Asks the data object for CF_HDROP in an HGLOBAL; any failure is swallowed, and 0 (S_OK)
        /// is returned in every case.
        /// </summary>
        int Win32.IShellExtInit.Initialize(IntPtr pidlFolder, IntPtr lpdobj, UInt32 hkeyProgID)
        {
            try
            {
                this.dataObject = null;
                if (lpdobj != IntPtr.Zero)
                {
                    this.dataObject = Marshal.GetObjectForIUnknown(lpdobj) as Win32.IDataObject;
                    Win32.FORMATETC fetc = new Win32.FORMATETC();
                    fetc.cfFormat = Win32.CLIPFORMAT.CF_HDROP;
                    fetc.ptd = 0;
                    fetc.dwAspect = Win32.DVASPECT.DVASPECT_CONTENT;
                    // A value of -1 requests all of the data.
                    fetc.lindex = -1;
                    fetc.tymed = Win32.TYMED.TYMED_HGLOBAL;
                    Win32.STGMEDIUM stg = new Win32.STGMEDIUM();
                    this.dataObject.GetData(ref fetc, ref stg);
                    this.drop = stg.hGlobal;
                }
            }
            catch
            { }

            return 0;
        }
        #endregion

        #region IContextMenu implementation
        /// <summary>
        /// Resets the per-query state, then builds the menu unless the shell asks only for default
        /// or verb entries; CMF_EXPLORE forces a build.
        /// </summary>
        int Win32.IContextMenu.QueryContextMenu(Win32.HMenu hMenu, uint indexMenu, uint idCmdFirst, int idCmdLast, Win32.ContextMenuFlag uFlags)
        {
            this.basePosition = (int)idCmdFirst;
            this.currentPosition = 0;
            this.commands.Clear();

            if ((uFlags & (Win32.ContextMenuFlag.CMF_DEFAULTONLY | Win32.ContextMenuFlag.CMF_VERBSONLY | Win32.ContextMenuFlag.CMF_NOVERBS)) == 0 ||
               (uFlags & Win32.ContextMenuFlag.CMF_EXPLORE) != 0)
            {
                // Passing UInt32.MaxValue as the index makes DragQueryFile return the number of
                // files instead of copying a name.
                UInt32 cnt = Win32.DragQueryFile((IntPtr)this.drop, UInt32.MaxValue, null, 0);
                this.rootIntPtr = hMenu.handle;

                // With AllowMultiSelect false the menu appears only when exactly one file is
                // selected, so 3 selected files give no items.
                if ((!this.allowMultiSelect && cnt == 1) || this.allowMultiSelect)
                    this.buildMenus(hMenu, this.menuItems);
            }

            // Returns 0 when nothing was built.
            return this.currentPosition;
        }

        void Win32.IContextMenu.GetCommandString(uint idCmd, uint uFlags, IntPtr pwReserved, IntPtr pszName, uint cchMax)
        {
        }

        void Win32.IContextMenu.InvokeCommand(ref Win32.CMINVOKECOMMANDINFO pici)
        {
            // verb is the offset the shell derived from the chosen command ID, so it equals the
            // item's Position; a verb that is not in the table makes the method do nothing.
            MenuItem handler = this.commands[pici.verb] as MenuItem;
            if (handler != null)
            {
                List<string> files = new List<string>();
                StringBuilder sb = new StringBuilder(1024);
                UInt32 count = Win32.DragQueryFile((IntPtr)this.drop, UInt32.MaxValue, null, 0);

                for (UInt32 i = 0; i < count; ++i)
                {
                    // The same StringBuilder is reused, and each call overwrites its contents with
                    // the name at index i.
                    Win32.DragQueryFile((IntPtr)this.drop, i, sb, (UInt32)sb.Capacity + 1);
                    string filename = sb.ToString();
                    // An empty Extensions list accepts every file.
                    if (handler.Extensions.Count > 0)
                    {
                        // GetExtension keeps the dot, so entries must include it:
                        // "C:\a\Report.TXT" gives ".txt", which matches an entry of ".TXT" or
                        // ".txt".
                        string ext = Path.GetExtension(filename).ToLower();
                        for (int j = 0; j < handler.Extensions.Count; j++)
                        {
                            if (ext.Equals(handler.Extensions[j].ToLower()))
                            {
                                files.Add(filename);
                                break;
                            }
                        }
                    }
                    else
                        files.Add(filename);
                }

                // Click fires only if at least one file passed the filter.
                if (files.Count > 0)
                    handler.onClick(files);
            }
        }
        #endregion
    }
}
