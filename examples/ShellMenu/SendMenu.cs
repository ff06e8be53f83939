using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using SMSender.SCM;

namespace ShellMenu
{
    /// <summary>
    /// The caller's part: one popup holding a command for pictures, with an icon, a separator and a
    /// command for text files. Each command prints its text and the files it receives.
    /// </summary>
    [Guid("2900E94D-FAD3-4627-9274-5299750FCCAD")]
    public class SendMenu : ContextMenu
    {
        #region Public methods
        public override void CreateMenu()
        {
            MenuItem send = new MenuItem(1, false, "SMSender");
            this.InsertMenu(send);
            this.AddMenu(send, this.printing(new MenuItem(2, false, "Send picture", SendMenu.createIcon(), Color.Magenta, new string[] { ".jpg", ".png" })));
            this.AddMenu(send, new MenuItem(3, true, null));
            this.AddMenu(send, this.printing(new MenuItem(4, false, "Send text", new string[] { ".txt" })));
        }
        #endregion

        #region Private methods
        /// <summary>
        /// A 16 by 16 icon: a blue square on magenta, the transparent colour.
        /// </summary>
        private static Bitmap createIcon()
        {
            Bitmap icon = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(icon))
            {
                graphics.Clear(Color.Magenta);
                graphics.FillRectangle(Brushes.Blue, 3, 3, 10, 10);
            }
            return icon;
        }

        private MenuItem printing(MenuItem menuItem)
        {
            menuItem.Click += delegate(List<string> files)
            {
                Console.WriteLine("Clicked \"{0}\" with: {1}", menuItem.Text, string.Join(", ", files));
            };
            return menuItem;
        }
        #endregion
    }
}
