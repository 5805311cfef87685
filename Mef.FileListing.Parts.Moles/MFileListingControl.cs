using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;

namespace Mef.FileListing.Parts.Moles
{
    /// <summary>
    /// Mole type for Mef.FileListing.Parts.FileListingControl
    /// </summary>
    [MoleClass(typeof(global::Mef.FileListing.Parts.FileListingControl))]
    [GeneratedCode("Moles", "0.90.50303.0")]
    [DebuggerDisplay("Mole : FileListingControl")]
    [DebuggerNonUserCode]
    public class MFileListingControl : MoleBase<global::Mef.FileListing.Parts.FileListingControl>
    {
        public MFileListingControl()
            : base()
        {
        }

        public MFileListingControl(global::Mef.FileListing.Parts.FileListingControl instance)
            : base(instance)
        {
        }

        public static void BehaveAsNotImplemented()
        {
            Behavior = MoleBehaviors.NotImplemented;
        }

        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            set
            {
                MoleBehaviors.AttachToType(typeof(global::Mef.FileListing.Parts.FileListingControl), value);
            }
        }

        #region constructors binding

        public MFileListingControl Bind(global::Mef.FileListing.Contracts.IChildContent target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::Mef.FileListing.Contracts.IChildContent>(this, target);
            return this;
        }

        public MFileListingControl Bind(global::System.Windows.IInputElement target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::System.Windows.IInputElement>(this, target);
            return this;
        }

        public MFileListingControl Bind(global::System.Windows.Markup.IAddChild target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::System.Windows.Markup.IAddChild>(this, target);
            return this;
        }

        public MFileListingControl Bind(global::System.Windows.Media.Animation.IAnimatable target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::System.Windows.Media.Animation.IAnimatable>(this, target);
            return this;
        }

        public MFileListingControl Bind(global::System.Windows.IFrameworkInputElement target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::System.Windows.IFrameworkInputElement>(this, target);
            return this;
        }

        public MFileListingControl Bind(global::System.ComponentModel.ISupportInitialize target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::System.ComponentModel.ISupportInitialize>(this, target);
            return this;
        }

        public MFileListingControl Bind(global::System.Windows.Markup.IComponentConnector target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::System.Windows.Markup.IComponentConnector>(this, target);
            return this;
        }

        public MFileListingControl Bind(global::System.Windows.Markup.IQueryAmbient target)
        {
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.Parts.FileListingControl, MFileListingControl, global::System.Windows.Markup.IQueryAmbient>(this, target);
            return this;
        }

        #endregion

        #region methods

        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Windows.Controls.TabItem> ChildContainerGet
        {
            [MoleMethod("get_ChildContainer", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
            set
            {
                MoleRuntime.SetMolePublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, global::System.Windows.Controls.TabItem>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "get_ChildContainer",
                    new global::System.Type[] {
                    });
            }
        }

        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl> Constructor
        {
            [MoleMethod(".ctor", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
            set
            {
                MoleRuntime.SetMolePublicInstance(
                    (global::System.Delegate)value,
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    null,
                    ".ctor",
                    new global::System.Type[] {
                    });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action<object, global::System.Windows.RoutedEventArgs> DestinationFileSearch_ClickObjectRoutedEventArgs
        {
            [MoleMethod("DestinationFileSearch_Click", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
            set
            {
                MoleRuntime.SetMoleNonPublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, object, global::System.Windows.RoutedEventArgs>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "DestinationFileSearch_Click",
                    new global::System.Type[] {
                typeof(object), 
                typeof(global::System.Windows.RoutedEventArgs)
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Wpf.HelperLibrary.FileHelper> FileHelperGet
        {
            [MoleMethod("get_FileHelper", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
            set
            {
                MoleRuntime.SetMoleNonPublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, global::Wpf.HelperLibrary.FileHelper>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "get_FileHelper",
                    new global::System.Type[] {
                    });
            }
        }

        public static global::Microsoft.Moles.Framework.MolesDelegates.Func<string, string, bool, string, bool> GenerateFileStringStringBooleanString
        {
            [MoleMethod("GenerateFile", ((MoleBindingFlags)(MoleBindingFlags.Static | MoleBindingFlags.NonPublic)))]
            set
            {
                MoleRuntime.SetMoleNonPublicStatic(
                    (global::System.Delegate)value,
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    "GenerateFile",
                    new global::System.Type[] {
                typeof(string), 
                typeof(string), 
                typeof(bool), 
                typeof(string)
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action<object, global::System.Windows.RoutedEventArgs> GoButton_ClickObjectRoutedEventArgs
        {
            [MoleMethod("GoButton_Click", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
            set
            {
                MoleRuntime.SetMoleNonPublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, object, global::System.Windows.RoutedEventArgs>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "GoButton_Click",
                    new global::System.Type[] {
                typeof(object), 
                typeof(global::System.Windows.RoutedEventArgs)
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action Initialize
        {
            [MoleMethod("Initialize", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
            set
            {
                MoleRuntime.SetMolePublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "Initialize",
                    new global::System.Type[] {
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action InitializeComponent
        {
            [MoleMethod("InitializeComponent", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
            set
            {
                MoleRuntime.SetMolePublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "InitializeComponent",
                    new global::System.Type[] {
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.Contracts.IHost> ParentContainerGet
        {
            [MoleMethod("get_ParentContainer", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
            set
            {
                MoleRuntime.SetMolePublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, global::Mef.FileListing.Contracts.IHost>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "get_ParentContainer",
                    new global::System.Type[] {
                    });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Contracts.IHost> ParentContainerSetIHost
        {
            [MoleMethod("set_ParentContainer", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
            set
            {
                MoleRuntime.SetMolePublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, global::Mef.FileListing.Contracts.IHost>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "set_ParentContainer",
                    new global::System.Type[] {
                typeof(global::Mef.FileListing.Contracts.IHost)
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action<object, global::System.Windows.RoutedEventArgs> SourceFolderSearch_ClickObjectRoutedEventArgs
        {
            [MoleMethod("SourceFolderSearch_Click", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
            set
            {
                MoleRuntime.SetMoleNonPublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, object, global::System.Windows.RoutedEventArgs>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "SourceFolderSearch_Click",
                    new global::System.Type[] {
                typeof(object), 
                typeof(global::System.Windows.RoutedEventArgs)
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string, global::System.Windows.Media.Brush> StatusBarHelperStringBrush
        {
            [MoleMethod("StatusBarHelper", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
            set
            {
                MoleRuntime.SetMoleNonPublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, string, global::System.Windows.Media.Brush>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "StatusBarHelper",
                    new global::System.Type[] {
                typeof(string), 
                typeof(global::System.Windows.Media.Brush)
                });
            }
        }

        public global::Microsoft.Moles.Framework.MolesDelegates.Action<int, object> SystemWindowsMarkupIComponentConnectorConnectInt32Object
        {
            [MoleMethod("System.Windows.Markup.IComponentConnector.Connect", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
            set
            {
                MoleRuntime.SetMoleNonPublicInstance(
                    (global::System.Delegate)global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::Mef.FileListing.Parts.FileListingControl, int, object>(value),
                    typeof(global::Mef.FileListing.Parts.FileListingControl),
                    this.Instance,
                    "System.Windows.Markup.IComponentConnector.Connect",
                    new global::System.Type[] {
                typeof(int), 
                typeof(object)
                });
            }
        }

        #endregion

        #region AllInstances nested type

        public static class AllInstances
        {
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.Parts.FileListingControl, global::System.Windows.Controls.TabItem> ChildContainerGet
            {
                [MoleMethod("get_ChildContainer", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
                set
                {
                    MoleRuntime.SetMolePublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "get_ChildContainer",
                        new global::System.Type[] {
                        });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl, object, global::System.Windows.RoutedEventArgs> DestinationFileSearch_ClickObjectRoutedEventArgs
            {
                [MoleMethod("DestinationFileSearch_Click", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
                set
                {
                    MoleRuntime.SetMoleNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "DestinationFileSearch_Click",
                        new global::System.Type[] {
                typeof(object), 
                typeof(global::System.Windows.RoutedEventArgs)
                    });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.Parts.FileListingControl, global::Wpf.HelperLibrary.FileHelper> FileHelperGet
            {
                [MoleMethod("get_FileHelper", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
                set
                {
                    MoleRuntime.SetMoleNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "get_FileHelper",
                        new global::System.Type[] {
                        });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl, object, global::System.Windows.RoutedEventArgs> GoButton_ClickObjectRoutedEventArgs
            {
                [MoleMethod("GoButton_Click", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
                set
                {
                    MoleRuntime.SetMoleNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "GoButton_Click",
                        new global::System.Type[] {
                typeof(object), 
                typeof(global::System.Windows.RoutedEventArgs)
                    });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl> Initialize
            {
                [MoleMethod("Initialize", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
                set
                {
                    MoleRuntime.SetMolePublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "Initialize",
                        new global::System.Type[] {
                });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl> InitializeComponent
            {
                [MoleMethod("InitializeComponent", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
                set
                {
                    MoleRuntime.SetMolePublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "InitializeComponent",
                        new global::System.Type[] {
                });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.Parts.FileListingControl, global::Mef.FileListing.Contracts.IHost> ParentContainerGet
            {
                [MoleMethod("get_ParentContainer", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
                set
                {
                    MoleRuntime.SetMolePublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "get_ParentContainer",
                        new global::System.Type[] {
                        });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl, global::Mef.FileListing.Contracts.IHost> ParentContainerSetIHost
            {
                [MoleMethod("set_ParentContainer", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.Public)))]
                set
                {
                    MoleRuntime.SetMolePublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "set_ParentContainer",
                        new global::System.Type[] {
                typeof(global::Mef.FileListing.Contracts.IHost)
                    });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl, object, global::System.Windows.RoutedEventArgs> SourceFolderSearch_ClickObjectRoutedEventArgs
            {
                [MoleMethod("SourceFolderSearch_Click", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
                set
                {
                    MoleRuntime.SetMoleNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "SourceFolderSearch_Click",
                        new global::System.Type[] {
                typeof(object), 
                typeof(global::System.Windows.RoutedEventArgs)
                    });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl, string, global::System.Windows.Media.Brush> StatusBarHelperStringBrush
            {
                [MoleMethod("StatusBarHelper", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
                set
                {
                    MoleRuntime.SetMoleNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "StatusBarHelper",
                        new global::System.Type[] {
                typeof(string), 
                typeof(global::System.Windows.Media.Brush)
                    });
                }
            }

            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.Parts.FileListingControl, int, object> SystemWindowsMarkupIComponentConnectorConnectInt32Object
            {
                [MoleMethod("System.Windows.Markup.IComponentConnector.Connect", ((MoleBindingFlags)(MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)))]
                set
                {
                    MoleRuntime.SetMoleNonPublicInstance(
                        (global::System.Delegate)value,
                        typeof(global::Mef.FileListing.Parts.FileListingControl),
                        null,
                        "System.Windows.Markup.IComponentConnector.Connect",
                        new global::System.Type[] {
                typeof(int), 
                typeof(object)
                    });
                }
            }
        }

        #endregion
    }
}
