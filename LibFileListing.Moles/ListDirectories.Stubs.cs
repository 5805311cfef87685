namespace LibFileListing.Moles
{
    using System;
    using Microsoft.Moles.Framework.Stubs;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework;
    
    /// <summary>Stub type of LibFileListing.ListDirectories</summary>
    [Serializable]
    [StubClass(typeof(global::LibFileListing.ListDirectories))]
    [System.Diagnostics.DebuggerDisplay("Stub = ListDirectories")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    public class SListDirectories : global::LibFileListing.ListDirectories, IPartialStub, IStub, IBehaved
    {
        private bool __callBase;
        private IBehavior __instanceBehavior = null;
        
        /// <summary>Initializes a new instance</summary>
        public SListDirectories()
        {
            this.InitializeStub();
        }
        
        public bool CallBase
        {
            get
            {
                return this.__callBase;
            }
            set
            {
                this.__callBase = value;
            }
        }
        
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public IBehavior InstanceBehavior
        {
            get
            {
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set
            {
                this.__instanceBehavior = value;
            }
        }
    }
}
