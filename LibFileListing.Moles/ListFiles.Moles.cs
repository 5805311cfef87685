using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace LibFileListing.Moles
{
    /// <summary>Mole type for LibFileListing.ListFiles</summary>
    [MoleClass(typeof(global::LibFileListing.ListFiles))]
    [System.Diagnostics.DebuggerDisplay("Mole : ListFiles")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    public class MListFiles : Microsoft.Moles.Framework.Moles.MoleBase<global::LibFileListing.ListFiles>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MListFiles()
        {
        }
        
        /// <summary>
        /// Constructor that takes a target instance. This constructor is required for binding the mole to an instance.
        /// </summary>
        /// <param name="instance">Instance associated with this mole.</param>
        public MListFiles(global::LibFileListing.ListFiles instance)
            : base(instance)
        {
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Func<System.IO.DirectoryInfo, System.String, System.Boolean, System.Collections.Generic.IEnumerable<System.String>> AddFilesToListDirectoryInfoStringBoolean
        {
            [MoleMethod("AddFilesToList", MoleBindingFlags.NonPublic | MoleBindingFlags.Static)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicStatic(
                    value, typeof(global::LibFileListing.ListFiles), "AddFilesToList"
                    ,new System.Type[]{typeof(System.IO.DirectoryInfo), typeof(System.String), typeof(System.Boolean)}
                    );
            }
        }
        
        public static void BehaveAsNotImplemented()
        {
            Behavior = Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        public static Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            set
            {
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::LibFileListing.ListFiles), value);
            }
        }
        
        public MListFiles Bind(Lib.FileListing.Contracts.IFileListing target)
        {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<
                global::LibFileListing.ListFiles, MListFiles, Lib.FileListing.Contracts.IFileListing>(this, target);
            return this;
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Action<LibFileListing.ListFiles> Constructor
        {
            [MoleMethod(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(
                    value, typeof(global::LibFileListing.ListFiles), null, ".ctor"
                    ,new System.Type[]{}
                    );
            }
        }
        
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.String, System.String, System.Boolean, System.Collections.Generic.IEnumerable<System.String>> FileListingStringStringBoolean
        {
            [MoleMethod("FileListing", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(
                    value.UnCurry<global::LibFileListing.ListFiles, System.String, System.String, System.Boolean, System.Collections.Generic.IEnumerable<System.String>>(), typeof(global::LibFileListing.ListFiles), this.Instance, "FileListing"
                    ,new System.Type[]{typeof(System.String), typeof(System.String), typeof(System.Boolean)}
                    );
            }
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Func<System.IO.FileInfo, System.String> _AddFilesToListb__0FileInfo
        {
            [MoleMethod("<AddFilesToList>b__0", MoleBindingFlags.NonPublic | MoleBindingFlags.Static)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicStatic(
                    value, typeof(global::LibFileListing.ListFiles), "<AddFilesToList>b__0"
                    ,new System.Type[]{typeof(System.IO.FileInfo)}
                    );
            }
        }
        
        /// <summary>All instances that are attached to this mole type.</summary>
        public static class AllInstances
        {
            public static Microsoft.Moles.Framework.MolesDelegates.Func<LibFileListing.ListFiles, System.String, System.String, System.Boolean, System.Collections.Generic.IEnumerable<System.String>> FileListingStringStringBoolean
            {
                [MoleMethod("FileListing", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(
                        value, typeof(global::LibFileListing.ListFiles), null, "FileListing"
                        ,new System.Type[]{typeof(System.String), typeof(System.String), typeof(System.Boolean)}
                        );
                }
            }
        }
    }
}
