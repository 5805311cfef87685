using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using System;
using System.Linq.Expressions;
namespace LibFileListing.Moles
{
    /// <summary>Mole type for LibFileListing.FileExtension</summary>
    [MoleClass(typeof(global::LibFileListing.FileExtension))]
    [System.Diagnostics.DebuggerDisplay("Mole : FileExtension")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    public sealed class MFileExtension : Microsoft.Moles.Framework.Moles.MoleBase
    {
        private MFileExtension()
            : base(typeof(global::LibFileListing.FileExtension))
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
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::LibFileListing.FileExtension), value);
            }
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Func<System.String, System.Boolean> IsValidDirectoryString
        {
            [MoleMethod("IsValidDirectory", MoleBindingFlags.Public | MoleBindingFlags.Static)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicStatic(
                    value, typeof(global::LibFileListing.FileExtension), "IsValidDirectory"
                    ,new System.Type[]{typeof(System.String)}
                    );
            }
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Func<System.String, System.Boolean> IsValidFilenameString
        {
            [MoleMethod("IsValidFilename", MoleBindingFlags.Public | MoleBindingFlags.Static)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicStatic(
                    value, typeof(global::LibFileListing.FileExtension), "IsValidFilename"
                    ,new System.Type[]{typeof(System.String)}
                    );
            }
        }
    }
}
