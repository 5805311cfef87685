using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace LibFileListing.Moles
{
    /// <summary>Mole type for LibFileListing.FileListingWriter</summary>
    [MoleClass(typeof(global::LibFileListing.FileListingWriter))]
    [System.Diagnostics.DebuggerDisplay("Mole : FileListingWriter")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    public sealed class MFileListingWriter : Microsoft.Moles.Framework.Moles.MoleBase
    {
        private MFileListingWriter()
            : base(typeof(global::LibFileListing.FileListingWriter))
        {
        }
        
        public static void BehaveAsNotImplemented()
        {
            Behavior = Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        public static Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            set
            {
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::LibFileListing.FileListingWriter), value);
            }
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Action<System.String, System.String, System.Collections.Generic.IEnumerable<System.String>> CreateFileListStringStringIEnumerableOfString
        {
            [MoleMethod("CreateFileList", MoleBindingFlags.Public | MoleBindingFlags.Static)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicStatic(
                    value, typeof(global::LibFileListing.FileListingWriter), "CreateFileList"
                    ,new System.Type[]{typeof(System.String), typeof(System.String), typeof(System.Collections.Generic.IEnumerable<System.String>)}
                    );
            }
        }
    }
}
