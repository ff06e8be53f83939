/*
 * Represents one node of a context-menu tree: a clickable entry, a separator or, when its
 * CollectionBase list has children, a submenu. ContextMenu links nodes through Parent, records
 * through Container the native menu each node lands in, and calls onClick to raise Click with the
 * chosen files. Position serves as the insert index for top-level entries and popups and as the
 * command offset for every clickable entry.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;

namespace SMSender.SCM
{
    public class MenuItem : CollectionBase
    {
        #region Variables
        private Bitmap icon;
        private bool separator;
        private int position;
        /// <summary>
        /// This colour is made transparent in Icon when the menu is built.
        /// </summary>
        private Color transparentColor = Color.Black;
        private string text = string.Empty;
        /// <summary>
        /// Extensions, dot included, whose files InvokeCommand passes on; an empty list means every
        /// file.
        /// </summary>
        private List<string> extensions = new List<string>();
        private MenuItem parent;
        private Win32.HMenu container;

        #endregion

        #region Constructors
        /// <summary>
        /// Used for the root that ContextMenu keeps.
        /// </summary>
        internal MenuItem() { }

        /// <summary>
        /// For a separator every other argument is ignored, leaving Position at 0 and Text empty.
        /// </summary>
        public MenuItem(int position, bool separator, string text)
        {
            if (separator)
                this.Separator = true;
            else
            {
                this.Position = position;
                this.Text = text;
            }
        }

        public MenuItem(int position, bool separator, string text, string[] extensions)
        {
            if (separator)
                this.Separator = true;
            else
            {
                this.Position = position;
                this.Text = text;
                // Copies the array, so later changes to it do not reach the item, and a null array
                // throws ArgumentNullException.
                this.Extensions = new List<string>(extensions);
            }
        }

        public MenuItem(int position, bool separator, string text, Bitmap icon, Color transparentColor)
        {
            if (separator)
                this.Separator = true;
            else
            {
                this.Position = position;
                this.Text = text;
                this.Icon = icon;
                this.TransparentColor = transparentColor;
            }
        }

        public MenuItem(int position, bool separator, string text, Bitmap icon, Color transparentColor, string[] extensions)
        {
            if (separator)
                this.Separator = true;
            else
            {
                this.Position = position;
                this.Text = text;
                this.Icon = icon;
                this.TransparentColor = transparentColor;
                this.Extensions = new List<string>(extensions);
            }
        }
        #endregion

        #region Properties
        public Color TransparentColor
        {
            get { return this.transparentColor; }
            set { this.transparentColor = value; }
        }

        public List<string> Extensions
        {
            get { return this.extensions; }
            set { this.extensions = value; }
        }

        public Bitmap Icon
        {
            get { return this.icon; }
            set { this.icon = value; }
        }
                
        public int Position
        {
            get { return this.position; }
            set
            {
                // Searches only this item's own subtree for the value, and in the constructors
                // that subtree is still empty, so the check passes there.
                bool exist = false;
                this.positionExist(value, this, ref exist);
                if (!exist)
                    this.position = value;
                else
                    throw new Exception("Specified position already exists.");
            }
        }

        public bool Separator
        {
            get { return this.separator; }
            set { this.separator = value; }
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public MenuItem this[int index]
        {
            set { this.List[index] = value; }
            // Casts the stored object back to MenuItem.
            get { return (MenuItem)this.List[index]; }
        }

        internal MenuItem Parent
        {
            get { return this.parent; }
            set { this.parent = value; }
        }
        
        internal Win32.HMenu Container
        {
            get { return this.container; }
            set { this.container = value; }
        }
        #endregion

        #region Delegates Events
        public delegate void MenuClickHandler(List<string> files);
        /// <summary>
        /// Raised through onClick with the files that passed the extension filter.
        /// </summary>
        public event MenuClickHandler Click;
        #endregion

        #region Public and Internal methods
        public void Add(MenuItem menuItem)
        {
            // A null child is rejected, but an added child's Position is not checked against
            // existing ones.
            if (menuItem == null)
                throw new Exception("Menu item is null.");

            this.List.Add(menuItem);
        }
        
        public void Remove(MenuItem menuItem)
        {
            if (menuItem == null)
                throw new Exception("Menu item is null.");

            this.List.Remove(menuItem);
        }

        internal void onClick(List<string> files)
        {
            // Nothing happens when no handler is attached.
            if (this.Click != null)
                this.Click(files);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Searches depth first and stops at the first match; looking for 2 under children 1 and 3,
        /// where 3 has child 2, sets exist while visiting 3.
        /// </summary>
        private void positionExist(int position, MenuItem menuItems, ref bool exist)
        {
            foreach (MenuItem childMenu in menuItems)
            {
                if (childMenu.Position == position)
                {
                    exist = true;
                    return;
                }
                else if (childMenu.Count > 0)
                {
                    positionExist(position, childMenu, ref exist);
                    if (exist)
                        break;
                }
            }
        }
        #endregion
    }
}
