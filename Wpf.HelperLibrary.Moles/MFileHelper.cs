using System;
using System.CodeDom.Compiler;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using System.Windows;
using System.Diagnostics;
namespace Wpf.HelperLibrary.Moles
{
    /// <summary>
    ///Mole type of Wpf.HelperLibrary.FileHelper 
    ///</summary>
    [GeneratedCode("Moles", "0.90.50303.0")]
    [MoleClass(typeof(FileHelper))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("Mole : FileHelper")]
    public class MFileHelper : MoleBase<FileHelper>
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="MFileHelper" /> class.
        /// </summary>
        public MFileHelper()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MFileHelper" /> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public MFileHelper(FileHelper instance) : base(instance)
        {
        }
        
        /// <summary>
        /// Configures mole type FileHelper to throw for every
        /// member that has no mole delegate.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            MoleBehaviors.AttachToType(typeof(FileHelper),
                MoleBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// Configures mole type FileHelper to have different behaviors
        /// at various times.
        /// </summary>
        public static IMoleBehavior Behavior {
            set { MoleBehaviors.AttachToType(typeof (FileHelper), value); }
        }
        
        /// <summary>
        /// Sets the specified mole method implementation as runtime stub
        /// for all instances of this mole type.
        /// </summary>
        public static MolesDelegates.Action<FileHelper,Window> ConstructorWindow
		{
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
			set { MoleRuntime.SetMolePublicInstance(value, typeof (global::Wpf.HelperLibrary.FileHelper), null, ".ctor", new Type[] { typeof(Window)}); }
		}
        /// <summary>
        /// Sets a mole delegate for Filename 
        /// </summary>
        public MolesDelegates.Func<System.String> FilenameGet
		{
            [MoleMethod("get_Filename", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
			set { MoleRuntime.SetMolePublicInstance(value.UnCurry<FileHelper, System.String>(), typeof (global::Wpf.HelperLibrary.FileHelper), Instance, "get_Filename", new Type[0]); }
		}
        /// <summary>
        /// Sets a mole delegate for Filename 
        /// </summary>
        public MolesDelegates.Action<System.String> FilenameSetString
		{
            [MoleMethod("set_Filename", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
			set { MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<FileHelper, System.String>(), typeof (global::Wpf.HelperLibrary.FileHelper), Instance, "set_Filename", new Type[] { typeof(System.String)}); }
		}
        /// <summary>
        /// Sets a mole delegate for ParentWindow 
        /// </summary>
        public MolesDelegates.Func<Window> ParentWindowGet
		{
            [MoleMethod("get_ParentWindow", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
			set { MoleRuntime.SetMolePublicInstance(value.UnCurry<FileHelper, Window>(), typeof (global::Wpf.HelperLibrary.FileHelper), Instance, "get_ParentWindow", new Type[0]); }
		}
        /// <summary>
        /// Sets a mole delegate for ParentWindow 
        /// </summary>
        public MolesDelegates.Action<Window> ParentWindowSetWindow
		{
            [MoleMethod("set_ParentWindow", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
			set { MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<FileHelper, Window>(), typeof (global::Wpf.HelperLibrary.FileHelper), Instance, "set_ParentWindow", new Type[] { typeof(Window)}); }
		}
        /// <summary>
        /// Sets a mole delegate for SelectFileName 
        /// </summary>
        public MolesDelegates.Func<System.Boolean, System.String, System.String, System.String, System.Boolean> SelectFileNameBooleanStringStringString
		{
            [MoleMethod("SelectFileName", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
			set { MoleRuntime.SetMolePublicInstance(value.UnCurry<FileHelper, System.Boolean, System.String, System.String, System.String, System.Boolean>(), typeof (global::Wpf.HelperLibrary.FileHelper), Instance, "SelectFileName", new Type[] { typeof(System.Boolean), typeof(System.String), typeof(System.String), typeof(System.String)}); }
		}
        /// <summary>
        /// Sets a mole delegate for SelectFilePath 
        /// </summary>
        public MolesDelegates.Func<System.String, System.String, System.Boolean> SelectFilePathStringString
		{
            [MoleMethod("SelectFilePath", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
			set { MoleRuntime.SetMolePublicInstance(value.UnCurry<FileHelper, System.String, System.String, System.Boolean>(), typeof (global::Wpf.HelperLibrary.FileHelper), Instance, "SelectFilePath", new Type[] { typeof(System.String), typeof(System.String)}); }
		}
        /// <summary>
        /// Provides access to <see cref="FileHelper" /> methods for all instances
        /// of type <see cref="FileHelper" />.
        /// </summary>
        /// <remarks>
        /// This class contains only static methods and properties.
        /// Use it when you wish to override an instance methods
        /// for all instances of a certain type.
        /// </remarks>
        /// <example><code lang='C#'> <![CDATA[MFileHelper.AllInstances]]></code></example>
        public static class AllInstances
        {
            /// <summary>
            /// Sets a mole delegate for Filename 
            /// </summary>
            public static MolesDelegates.Func<FileHelper,System.String> FilenameGet
			{
                [MoleMethod("get_Filename", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
				set { MoleRuntime.SetMolePublicInstance(value, typeof (global::Wpf.HelperLibrary.FileHelper), null, "get_Filename", new Type[0]); }
			}
            /// <summary>
            /// Sets a mole delegate for Filename 
            /// </summary>
            public static MolesDelegates.Action<FileHelper,System.String> FilenameSetString
			{
                [MoleMethod("set_Filename", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
				set { MoleRuntime.SetMoleNonPublicInstance(value, typeof (global::Wpf.HelperLibrary.FileHelper), null, "set_Filename", new Type[] { typeof(System.String)}); }
			}
            /// <summary>
            /// Sets a mole delegate for ParentWindow 
            /// </summary>
            public static MolesDelegates.Func<FileHelper,Window> ParentWindowGet
			{
                [MoleMethod("get_ParentWindow", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
				set { MoleRuntime.SetMolePublicInstance(value, typeof (global::Wpf.HelperLibrary.FileHelper), null, "get_ParentWindow", new Type[0]); }
			}
            /// <summary>
            /// Sets a mole delegate for ParentWindow 
            /// </summary>
            public static MolesDelegates.Action<FileHelper,Window> ParentWindowSetWindow
			{
                [MoleMethod("set_ParentWindow", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
				set { MoleRuntime.SetMoleNonPublicInstance(value, typeof (global::Wpf.HelperLibrary.FileHelper), null, "set_ParentWindow", new Type[] { typeof(Window)}); }
			}
            /// <summary>
            /// Sets a mole delegate for SelectFileName 
            /// </summary>
            public static MolesDelegates.Func<FileHelper,System.Boolean,System.String,System.String,System.String,System.Boolean> SelectFileNameBooleanStringStringString
			{
                [MoleMethod("SelectFileName", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
				set { MoleRuntime.SetMolePublicInstance(value, typeof (global::Wpf.HelperLibrary.FileHelper), null, "SelectFileName", new Type[] { typeof(System.Boolean), typeof(System.String), typeof(System.String), typeof(System.String)}); }
			}
            /// <summary>
            /// Sets a mole delegate for SelectFilePath 
            /// </summary>
            public static MolesDelegates.Func<FileHelper,System.String,System.String,System.Boolean> SelectFilePathStringString
			{
                [MoleMethod("SelectFilePath", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
				set { MoleRuntime.SetMolePublicInstance(value, typeof (global::Wpf.HelperLibrary.FileHelper), null, "SelectFilePath", new Type[] { typeof(System.String), typeof(System.String)}); }
			}
        }
    }
}
