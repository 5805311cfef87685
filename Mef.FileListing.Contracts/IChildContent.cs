/*
 * A MEF contract for tab content; [InheritedExport] makes every implementing class an export.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Mef.FileListing.Contracts
{
    [InheritedExport]
    public interface IChildContent
    {
        TabItem ChildContainer { get; }
        void Initialize();
    }
}
