using System;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// A child window that handles some of the main window's menu and toolbar clicks itself. The
    /// main window offers each click to the active child first and opens the form of the item's
    /// Tag only when MenuItemClick returns false.
    /// </summary>
    public interface IFormHandleShortcut
    {
        bool MenuItemClick(object sender, EventArgs e);
    }
}
