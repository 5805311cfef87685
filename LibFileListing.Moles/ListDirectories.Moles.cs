using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace LibFileListing.Moles
{
    /// <summary>Mole type for LibFileListing.ListDirectories</summary>
    [MoleClass(typeof(global::LibFileListing.ListDirectories))]
    [System.Diagnostics.DebuggerDisplay("Mole : ListDirectories")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    public class MListDirectories : Microsoft.Moles.Framework.Moles.MoleBase<global::LibFileListing.ListDirectories>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MListDirectories()
        {
        }
        
        /// <summary>
        /// Constructor that takes a target instance. This constructor is required for binding the mole to an instance.
        /// </summary>
        /// <param name="instance">Instance associated with this mole.</param>
        public MListDirectories(global::LibFileListing.ListDirectories instance)
            : base(instance)
        {
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Func<System.IO.DirectoryInfo, System.Collections.Generic.IEnumerable<System.String>> AddSubdirectoriesToListDirectoryInfo
        {
            [MoleMethod("AddSubdirectoriesToList", MoleBindingFlags.NonPublic | MoleBindingFlags.Static)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicStatic(
                    value, typeof(global::LibFileListing.ListDirectories), "AddSubdirectoriesToList"
                    ,new System.Type[]{typeof(System.IO.DirectoryInfo)}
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
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::LibFileListing.ListDirectories), value);
            }
        }
        
        public MListDirectories Bind(Lib.FileListing.Contracts.IDirectoryListing target)
        {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<
                global::LibFileListing.ListDirectories, MListDirectories, Lib.FileListing.Contracts.IDirectoryListing>(this, target);
            return this;
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Action<LibFileListing.ListDirectories> Constructor
        {
            [MoleMethod(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(
                    value, typeof(global::LibFileListing.ListDirectories), null, ".ctor"
                    ,new System.Type[]{}
                    );
            }
        }
        
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.String, System.Collections.Generic.IEnumerable<System.String>> DirectoryListingString
        {
            [MoleMethod("DirectoryListing", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(
                    value.UnCurry<global::LibFileListing.ListDirectories, System.String, System.Collections.Generic.IEnumerable<System.String>>(), typeof(global::LibFileListing.ListDirectories), this.Instance, "DirectoryListing"
                    ,new System.Type[]{typeof(System.String)}
                    );
            }
        }
        
        public static Microsoft.Moles.Framework.MolesDelegates.Func<System.IO.DirectoryInfo, System.String> _AddSubdirectoriesToListb__0DirectoryInfo
        {
            [MoleMethod("<AddSubdirectoriesToList>b__0", MoleBindingFlags.NonPublic | MoleBindingFlags.Static)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicStatic(
                    value, typeof(global::LibFileListing.ListDirectories), "<AddSubdirectoriesToList>b__0"
                    ,new System.Type[]{typeof(System.IO.DirectoryInfo)}
                    );
            }
        }
        
        /// <summary>All instances that are attached to this mole type.</summary>
        public static class AllInstances
        {
            public static Microsoft.Moles.Framework.MolesDelegates.Func<LibFileListing.ListDirectories, System.String, System.Collections.Generic.IEnumerable<System.String>> DirectoryListingString
            {
                [MoleMethod("DirectoryListing", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(
                        value, typeof(global::LibFileListing.ListDirectories), null, "DirectoryListing"
                        ,new System.Type[]{typeof(System.String)}
                        );
                }
            }
        }
    }
}
