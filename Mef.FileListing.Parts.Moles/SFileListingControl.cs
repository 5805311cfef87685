using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using Mef.FileListing.Contracts;
using Wpf.HelperLibrary;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Stubs;
using Microsoft.Moles.Framework.Behaviors;

namespace Mef.FileListing.Parts.Moles
{
    /// <summary>
    /// Stub type of Mef.FileListing.Parts.FileListingControl
    /// </summary>
    [Serializable]
    [StubClass(typeof(global::Mef.FileListing.Parts.FileListingControl))]
    [GeneratedCode("Moles", "0.90.50303.0")]
    [DebuggerDisplay("Stub = FileListingControl")]
    [DebuggerNonUserCode]
    public class SFileListingControl
        :
            global::Mef.FileListing.Parts.FileListingControl,
            IPartialStub,
            IStub,
            IBehaved
    {
        private bool __callBase;
        private IBehavior __instanceBehavior = null;

        public SFileListingControl() {
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
 
        /// <summary>Gets or sets whether the methods of the base type should be called.</summary>
        public bool CallBase
        {
            get { return this.__callBase; }
            set { this.__callBase = value; }
        }

        /// <summary>Gets or sets the behavior associated with this instance stub.</summary>
        public IBehavior InstanceBehavior
        {
            get { return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior); }
            set { this.__instanceBehavior = value; }
        }
    }
}
