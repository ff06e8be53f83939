/*
 * Tests ContextMenu handlers through Explorer's host helpers. show() always runs Initialize,
 * QueryContextMenu and ReadMenu in that order, returning the shell menu as a tree plus the
 * handler's return value. The tests check that each command's id is FirstCommand (100) plus its
 * Position, whatever its depth. They also cover the results for the selection and flag cases, the
 * errors for bad parents and positions, and which files a click receives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ShellMenu;
using SMSender.SCM;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Drives the handlers as Explorer does, through the example's host code and the stand-in in
    /// stubs/. One class, so that its tests run one after another.
    /// </summary>
    public class ContextMenuTests
    {
        /// <summary>
        /// A handler whose tree each test builds after construction.
        /// </summary>
        private class TestMenu : ContextMenu
        {
            public override void CreateMenu()
            {
            }
        }

        /// <summary>
        /// Two text files, one with an upper-case extension, and one picture, so the extension
        /// filter is tested against both case and type.
        /// </summary>
        private static readonly string[] files = { "/home/a.TXT", "/home/b.txt", "/home/c.jpg" };

        /// <summary>
        /// The selection must be handed over before QueryContextMenu, which uses it to decide
        /// whether to build anything.
        /// </summary>
        private static List<ShellEntry> show(ContextMenu handler, IList<string> selection, out int result)
        {
            Explorer.Initialize(handler, selection);
            IntPtr menu;
            result = Explorer.QueryContextMenu(handler, out menu);
            return Explorer.ReadMenu(menu);
        }

        [Fact]
        public void QueryContextMenuBuildsThePopupItsCommandsAndSeparator()
        {
            int result;
            List<ShellEntry> menu = show(new SendMenu(), files, out result);

            // The returned 4 equals the entries the handler added: the popup, two commands and the
            // separator.
            Assert.Equal(4, result);
            ShellEntry popup = Assert.Single(menu);
            Assert.Equal("SMSender", popup.Text);
            Assert.Equal(3, popup.Items.Count);
            Assert.Equal("Send picture", popup.Items[0].Text);
            // 102 is FirstCommand 100 plus the item's position 2, and 104 below is 100 plus 4.
            Assert.Equal(102u, popup.Items[0].Id);
            // ReadMenu marks Icon from hbmpUnchecked, so a set bitmap shows up here and the text
            // command's absent one does not.
            Assert.True(popup.Items[0].Icon);
            Assert.True(popup.Items[1].Separator);
            Assert.Equal("Send text", popup.Items[2].Text);
            Assert.Equal(104u, popup.Items[2].Id);
            Assert.False(popup.Items[2].Icon);
        }

        [Fact]
        public void QueryContextMenuBuildsOnlyWhenTheSelectionAndFlagsAllowIt()
        {
            // A factory, so each case uses a handler that has not yet been given a selection or
            // been queried.
            Func<ContextMenu> oneCommand = () =>
            {
                TestMenu handler = new TestMenu();
                MenuItem top = new MenuItem(0, false, "Top");
                handler.InsertMenu(top);
                handler.AddMenu(top, new MenuItem(1, false, "Command"));
                return handler;
            };
            int result;

            ContextMenu single = oneCommand();
            single.AllowMultiSelect = false;
            // With multi-select off, two files make QueryContextMenu add nothing and return 0.
            Assert.Empty(show(single, new[] { "/home/a.txt", "/home/b.txt" }, out result));
            Assert.Equal(0, result);

            single = oneCommand();
            single.AllowMultiSelect = false;
            Assert.Single(show(single, new[] { "/home/a.txt" }, out result));
            Assert.Equal(2, result);

            // Queried directly without Initialize; CMF_DEFAULTONLY alone makes it add nothing and
            // return 0.
            Win32.IContextMenu defaultOnly = (Win32.IContextMenu)oneCommand();
            Win32.HMenu shellMenu = Win32.CreatePopupMenu();
            Assert.Equal(0, defaultOnly.QueryContextMenu(shellMenu, 0, 100, 200, Win32.ContextMenuFlag.CMF_DEFAULTONLY));

            Win32.IContextMenu explore = (Win32.IContextMenu)oneCommand();
            // Adding CMF_EXPLORE to CMF_DEFAULTONLY lets it build again, reporting 2 like the
            // single-file case.
            Assert.Equal(2, explore.QueryContextMenu(shellMenu, 0, 100, 200, Win32.ContextMenuFlag.CMF_DEFAULTONLY | Win32.ContextMenuFlag.CMF_EXPLORE));
        }

        [Fact]
        public void ATopLevelCommandGetsItsIdIconAndClickAndATopLevelSeparatorStaysOne()
        {
            TestMenu handler = new TestMenu();
            MenuItem top = new MenuItem(0, false, "Top", new Bitmap(16, 16), Color.Black);
            handler.InsertMenu(top);
            handler.InsertMenu(new MenuItem(1, true, null));
            List<string> received = null;
            top.Click += delegate(List<string> selection) { received = selection; };
            int result;

            // A command and a separator at the top level both stay there, with no popup wrapping
            // them.
            List<ShellEntry> menu = show(handler, files, out result);
            Assert.Equal(2, menu.Count);
            Assert.Equal("Top", menu[0].Text);
            Assert.Equal(100u, menu[0].Id);
            Assert.True(menu[0].Icon);
            Assert.True(menu[1].Separator);
            // The verb is 100 - 100 = 0. Top lists no extensions, so its Click receives all three
            // files in selection order.
            Assert.True(Explorer.Click(handler, menu, "Top"));
            Assert.Equal(files, received);
        }

        [Fact]
        public void AddMenuNestsUnderAnyEntryOfTheTreeAndRejectsOthers()
        {
            TestMenu handler = new TestMenu();
            MenuItem top = new MenuItem(0, false, "Top");
            MenuItem middle = new MenuItem(1, false, "Middle");
            handler.InsertMenu(top);
            handler.AddMenu(top, middle);
            handler.AddMenu(middle, new MenuItem(2, false, "Leaf"));
            int result;

            List<ShellEntry> menu = show(handler, files, out result);
            // The leaf sits two popups deep yet its id is still 100 plus position 2.
            Assert.Equal("Leaf", menu[0].Items[0].Items[0].Text);
            Assert.Equal(102u, menu[0].Items[0].Items[0].Id);

            // A parent that was never added to the tree is rejected with a plain Exception
            // carrying this message.
            Exception error = Assert.Throws<Exception>(() => handler.AddMenu(new MenuItem(3, false, "Elsewhere"), new MenuItem(4, false, "Child")));
            Assert.Equal("Parent menu not found.", error.Message);
        }

        [Fact]
        public void MenuItemRejectsANullChildAndAPositionTakenBelowIt()
        {
            MenuItem parent = new MenuItem(0, false, "Parent");
            parent.Add(new MenuItem(5, false, "Child"));

            Assert.Equal("Menu item is null.", Assert.Throws<Exception>(() => parent.Add(null)).Message);
            // Position 5 is already held by the child, so the parent may not take it as well.
            Assert.Equal("Specified position already exists.", Assert.Throws<Exception>(() => parent.Position = 5).Message);
        }

        [Fact]
        public void InvokeCommandPassesOnlyTheFilesOfItsExtensionsInAnyCase()
        {
            TestMenu handler = new TestMenu();
            MenuItem top = new MenuItem(0, false, "Top");
            // The extension is given as ".Txt" to show that the match ignores case.
            MenuItem text = new MenuItem(1, false, "Text", new[] { ".Txt" });
            MenuItem all = new MenuItem(2, false, "All");
            handler.InsertMenu(top);
            handler.AddMenu(top, text);
            handler.AddMenu(top, all);
            List<string> textFiles = null, allFiles = null;
            text.Click += delegate(List<string> received) { textFiles = received; };
            all.Click += delegate(List<string> received) { allFiles = received; };
            int result;

            List<ShellEntry> menu = show(handler, files, out result);
            Assert.True(Explorer.Click(handler, menu, "Text"));
            Assert.True(Explorer.Click(handler, menu, "All"));

            // Both text files are kept in selection order, while the picture is dropped; All lists
            // no extensions and gets every file.
            Assert.Equal(new[] { "/home/a.TXT", "/home/b.txt" }, textFiles);
            Assert.Equal(files, allFiles);
        }

        [Fact]
        public void InvokeCommandRaisesNoClickWhenNoFileIsKept()
        {
            TestMenu handler = new TestMenu();
            MenuItem top = new MenuItem(0, false, "Top");
            MenuItem pictures = new MenuItem(1, false, "Pictures", new[] { ".png" });
            handler.InsertMenu(top);
            handler.AddMenu(top, pictures);
            bool clicked = false;
            pictures.Click += delegate(List<string> received) { clicked = true; };
            int result;

            // Click still returns true because the command was found, but since no file ends in
            // .png no Click event is raised.
            Assert.True(Explorer.Click(handler, show(handler, files, out result), "Pictures"));
            Assert.False(clicked);
        }
    }
}
