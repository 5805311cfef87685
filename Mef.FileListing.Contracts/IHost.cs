/*
 * A MEF contract that exposes a window, a tab control and a status bar item; [InheritedExport]
 * exports each implementer under this interface.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Mef.FileListing.Contracts
{
    [InheritedExport]
    public interface IHost
    {
        Window ParentWindow { get; }
        TabControl TabControl { get; }
        StatusBarItem StatusBar { get; }
    }
}
