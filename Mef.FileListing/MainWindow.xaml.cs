/*
 * Hosts plug-in content in the main window. The window composes itself with MEF from its own
 * assembly plus a Parts folder beside the executable, then initializes each imported
 * IChildContent. Through IHost it exposes itself, its tab control and its status bar item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mef.FileListing.Contracts;

namespace Mef.FileListing
{
    public partial class MainWindow : IHost
    {
        public Window ParentWindow
        {
            get { return this; }
        }

        public TabControl TabControl
        {
            get { return tabControl; }
        }

        public StatusBarItem StatusBar
        {
            get { return statusBar; }
        }

        public MainWindow()
        {
            // This runs before composition so that tabControl and statusBar exist before any part
            // is created or initialized.
            InitializeComponent();

            var catalog = new AggregateCatalog();
            catalog.Catalogs.Add(new AssemblyCatalog(Assembly.GetExecutingAssembly()));
            // The Parts folder beside the executable, whatever the working directory.
            catalog.Catalogs.Add(new DirectoryCatalog(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parts")));

            var container = new CompositionContainer(catalog);
            container.ComposeParts(this);

            foreach (var childContent in ChildContents)
            {
                // Reading Value creates the lazy part, so every imported part is built and
                // initialized here at startup.
                childContent.Value.Initialize();
            }
        }

        /// <summary>
        /// Each Lazy wrapper holds back creating its part until its Value is read.
        /// </summary>
        [ImportMany]
        IEnumerable<Lazy<IChildContent>> ChildContents { get; set; }

        void CloseButtonClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
