namespace Mef.FileListing.Moles {
    using Microsoft.Moles.Framework;
    
    
    /// <summary>
    ///Delegates for stubbing members of type 'MainWindow'
    ///</summary>
    [Microsoft.Moles.Framework.Moles.MoleClassAttribute(typeof(global::Mef.FileListing.MainWindow))]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    [System.Diagnostics.DebuggerDisplay("Mole : MainWindow")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class MMainWindow : Microsoft.Moles.Framework.Moles.MoleBase<global::Mef.FileListing.MainWindow> {
        
        /// <summary>
        ///Sets the instance behavior.
        ///</summary>
        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior {
            set {
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::Mef.FileListing.MainWindow), value);
            }
        }
        
        /// <summary>
        ///Assigns the 'NotImplemented' behavior for all methods of the moled type
        ///</summary>
        public static void BehaveAsNotImplemented() {
            MMainWindow.Behavior = Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Creates a new instance of type 'MainWindow' formed by the current delegates assignments
        ///</summary>
        public MMainWindow() {
        }
        
        /// <summary>
        ///Creates a new instance of type 'MainWindow' bound to the provided instance
        ///</summary>
        /// <param name="instance">The instance to bind to "this" reference</param>
        public MMainWindow(global::Mef.FileListing.MainWindow instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::Mef.FileListing.Contracts.IHost target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::Mef.FileListing.Contracts.IHost>(this, target);
            return this;
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::System.Windows.IInputElement target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::System.Windows.IInputElement>(this, target);
            return this;
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::System.Windows.Markup.IAddChild target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::System.Windows.Markup.IAddChild>(this, target);
            return this;
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::System.Windows.Media.Animation.IAnimatable target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::System.Windows.Media.Animation.IAnimatable>(this, target);
            return this;
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::System.Windows.IFrameworkInputElement target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::System.Windows.IFrameworkInputElement>(this, target);
            return this;
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::System.ComponentModel.ISupportInitialize target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::System.ComponentModel.ISupportInitialize>(this, target);
            return this;
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::System.Windows.Markup.IComponentConnector target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::System.Windows.Markup.IComponentConnector>(this, target);
            return this;
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MMainWindow Bind(global::System.Windows.Markup.IQueryAmbient target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.MainWindow, MMainWindow, global::System.Windows.Markup.IQueryAmbient>(this, target);
            return this;
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MMainWindow.get_ChildContents is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>> ChildContentsGet {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_ChildContents", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow, global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "get_ChildContents");
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MMainWindow.set_ChildContents is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>> ChildContentsSetIEnumerableOfLazyOfIChildContent {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_ChildContents", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow, global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "set_ChildContents", new global::System.Type[] {
                            typeof(global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>)});
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MMainWindow.CloseButtonClick is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<object, global::System.Windows.RoutedEventArgs> CloseButtonClickObjectRoutedEventArgs {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("CloseButtonClick", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow, object, global::System.Windows.RoutedEventArgs>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "CloseButtonClick", new global::System.Type[] {
                            typeof(object),
                            typeof(global::System.Windows.RoutedEventArgs)});
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method is called
        ///</summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.MainWindow> Constructor {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute(".ctor", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, ".ctor");
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MMainWindow.InitializeComponent is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action InitializeComponent {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("InitializeComponent", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "InitializeComponent");
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MMainWindow.get_ParentWindow is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Windows.Window> ParentWindowGet {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_ParentWindow", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow, global::System.Windows.Window>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "get_ParentWindow");
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MMainWindow.get_StatusBar is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Windows.Controls.Primitives.StatusBarItem> StatusBarGet {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_StatusBar", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow, global::System.Windows.Controls.Primitives.StatusBarItem>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "get_StatusBar");
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the explicit interface method MMainWindow.System.Windows.Markup.IComponentConnector.Connect is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<int, object> SystemWindowsMarkupIComponentConnectorConnectInt32Object {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("System.Windows.Markup.IComponentConnector.Connect", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow, int, object>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "System.Windows.Markup.IComponentConnector.Connect", new global::System.Type[] {
                            typeof(int),
                            typeof(object)});
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MMainWindow.get_TabControl is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Windows.Controls.TabControl> TabControlGet {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_TabControl", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<global::Mef.FileListing.MainWindow, global::System.Windows.Controls.TabControl>(), typeof(global::Mef.FileListing.MainWindow), base.Instance, "get_TabControl");
            }
        }
        
        public static class AllInstances {
            
            /// <summary>
            ///Sets the delegate that will be called when the method MMainWindow.get_ChildContents is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.MainWindow, global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>> ChildContentsGet {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_ChildContents", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "get_ChildContents");
                }
            }
            
            /// <summary>
            ///Sets the delegate that will be called when the method MMainWindow.set_ChildContents is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.MainWindow, global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>> ChildContentsSetIEnumerableOfLazyOfIChildContent {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_ChildContents", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "set_ChildContents", new global::System.Type[] {
                                typeof(global::System.Collections.Generic.IEnumerable<global::System.Lazy<global::Mef.FileListing.Contracts.IChildContent>>)});
                }
            }
            
            /// <summary>
            ///Sets the delegate that will be called when the method MMainWindow.CloseButtonClick is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.MainWindow, object, global::System.Windows.RoutedEventArgs> CloseButtonClickObjectRoutedEventArgs {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("CloseButtonClick", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "CloseButtonClick", new global::System.Type[] {
                                typeof(object),
                                typeof(global::System.Windows.RoutedEventArgs)});
                }
            }
            
            /// <summary>
            ///Sets the delegate that will be called when the method is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.MainWindow> InitializeComponent {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("InitializeComponent", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "InitializeComponent");
                }
            }
            
            /// <summary>
            ///Sets the delegate that will be called when the method MMainWindow.get_ParentWindow is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.MainWindow, global::System.Windows.Window> ParentWindowGet {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_ParentWindow", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "get_ParentWindow");
                }
            }
            
            /// <summary>
            ///Sets the delegate that will be called when the method MMainWindow.get_StatusBar is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.MainWindow, global::System.Windows.Controls.Primitives.StatusBarItem> StatusBarGet {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_StatusBar", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "get_StatusBar");
                }
            }
            
            /// <summary>
            ///Sets the delegate that will be called when the explicit interface method MMainWindow.System.Windows.Markup.IComponentConnector.Connect is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.MainWindow, int, object> SystemWindowsMarkupIComponentConnectorConnectInt32Object {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("System.Windows.Markup.IComponentConnector.Connect", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.AnyVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "System.Windows.Markup.IComponentConnector.Connect", new global::System.Type[] {
                                typeof(int),
                                typeof(object)});
                }
            }
            
            /// <summary>
            ///Sets the delegate that will be called when the method MMainWindow.get_TabControl is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Mef.FileListing.MainWindow, global::System.Windows.Controls.TabControl> TabControlGet {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_TabControl", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::Mef.FileListing.MainWindow), null, "get_TabControl");
                }
            }
        }
    }
    
    /// <summary>
    ///Delegates for stubbing members of type 'App'
    ///</summary>
    [Microsoft.Moles.Framework.Moles.MoleClassAttribute(typeof(global::Mef.FileListing.App))]
    [System.CodeDom.Compiler.GeneratedCode("Moles", "0.90.50303.0")]
    [System.Diagnostics.DebuggerDisplay("Mole : App")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class MApp : Microsoft.Moles.Framework.Moles.MoleBase<global::Mef.FileListing.App> {
        
        /// <summary>
        ///Sets the instance behavior.
        ///</summary>
        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior {
            set {
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::Mef.FileListing.App), value);
            }
        }
        
        /// <summary>
        ///Assigns the 'NotImplemented' behavior for all methods of the moled type
        ///</summary>
        public static void BehaveAsNotImplemented() {
            MApp.Behavior = Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Creates a new instance of type 'App' formed by the current delegates assignments
        ///</summary>
        public MApp() {
        }
        
        /// <summary>
        ///Creates a new instance of type 'App' bound to the provided instance
        ///</summary>
        /// <param name="instance">The instance to bind to "this" reference</param>
        public MApp(global::Mef.FileListing.App instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method is called
        ///</summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.App> Constructor {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute(".ctor", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::Mef.FileListing.App), null, ".ctor");
            }
        }
        
        /// <summary>
        ///Binds each dynamic dispatcher to the target instance (if such exists)
        ///</summary>
        /// <param name="target">Target instance to bind to</param>
        /// <returns>Current mole object</returns>
        public MApp Bind(global::System.Windows.Markup.IQueryAmbient target) {
            Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::Mef.FileListing.App, MApp, global::System.Windows.Markup.IQueryAmbient>(this, target);
            return this;
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MApp.InitializeComponent is called
        ///</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action InitializeComponent {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("InitializeComponent", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<global::Mef.FileListing.App>(), typeof(global::Mef.FileListing.App), base.Instance, "InitializeComponent");
            }
        }
        
        /// <summary>
        ///Sets the delegate that will be called when the method MApp.Main is called
        ///</summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action Main {
            [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Main", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Static | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicStatic(value, typeof(global::Mef.FileListing.App), "Main");
            }
        }
        
        public static class AllInstances {
            
            /// <summary>
            ///Sets the delegate that will be called when the method MApp.InitializeComponent is called
            ///</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Mef.FileListing.App> InitializeComponent {
                [Microsoft.Moles.Framework.Moles.MoleMethodAttribute("InitializeComponent", Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicVisibility)]
                set {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::Mef.FileListing.App), null, "InitializeComponent");
                }
            }
        }
    }
}
