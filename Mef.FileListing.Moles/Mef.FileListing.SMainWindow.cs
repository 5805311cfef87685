namespace Mef.FileListing.Moles {
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    using System.Diagnostics;
    using System.Security.Permissions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    
    
    /// <summary>
    /// Stub type of Mef.FileListing.MainWindow
    /// </summary>
    [Serializable()]
    [DebuggerNonUserCode]
    [DebuggerDisplay("Stub = MainWindow")]
    [StubClass(typeof(global::Mef.FileListing.MainWindow))]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    public class SMainWindow : global::Mef.FileListing.MainWindow, IPartialStub, IStub, IBehaved {
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public SMainWindow() {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase {
            get {
                return this.__callBase;
            }
            set {
                this.__callBase = value;
            }
        }
        
        /// <summary>
        /// Initializes the instance with the stub behavior
        /// </summary>
        private void InitializeStub() {
        }
        
        public IBehavior InstanceBehavior {
            get {
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
    }
}
