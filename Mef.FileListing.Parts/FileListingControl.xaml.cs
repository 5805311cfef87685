/*
 * A WPF control, imported through MEF with an IHost as its parent, that puts itself in a tab of
 * the host's TabControl and writes a listing of files from a chosen folder to a chosen output
 * file. Initialize must run only after ParentContainer has been imported, because it adds the tab
 * to the host. The FileHelper is built lazily from the host's window, so it also needs
 * ParentContainer set first. The Go handler passes the folder, the filter tag and the subdirectory
 * flag to GenerateFile, which gets the files from ListFiles and hands them to FileListingWriter.
 * Success, or a message chosen by exception type, is shown on the host's status bar.
 */
using Mef.FileListing.Contracts;
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Wpf.HelperLibrary;
using LibFileListing;
using System.Diagnostics.Contracts;

namespace Mef.FileListing.Parts
{
    /// <summary>
    /// Interaction logic for FileListingControl.xaml
    /// </summary>
    public partial class FileListingControl : IChildContent
    {
        private FileHelper _fileHelper;                   // Helper class that handles the Wpf.HelperLibrary.FileHelper class
        private TabItem _childContainer;                  // The TabItem loaded into Host's TabControl
        /// <summary>
        /// Created on first access and reused afterwards; it reads ParentContainer.ParentWindow, so
        /// using it before the import is set fails.
        /// </summary>
        private FileHelper FileHelper { get { return _fileHelper ?? (_fileHelper = new FileHelper(ParentContainer.ParentWindow)); } }
        /// <summary>
        /// Set by MEF composition; every member that reaches the host depends on it.
        /// </summary>
        [Import]
        public IHost ParentContainer { get; set; }
        public TabItem ChildContainer { get { return _childContainer; } }

        /// <summary>
        /// Create the TabItem that holds the Window and add it to the parent window.
        /// The TabItem must be created here, otherwise the TabControl in the parent
        /// window will not bind to the obsevable collection of TabItems.
        /// </summary>
        public void Initialize()
        {
            _childContainer = new TabItem { Content = this };
            ParentContainer.TabControl.Items.Add(_childContainer);
        }

        public FileListingControl()
        {
            InitializeComponent();
        }

        private void SourceFolderSearch_Click(object sender, RoutedEventArgs e)
        {
            // Only security and access exceptions raised while browsing are caught, logged to
            // debug output and reported in red; any other exception propagates.
            try
            {
                // The text box changes only when SelectFilePath returns true, and it then takes
                // FileHelper.Filename; otherwise the typed path is kept.
                if (FileHelper.SelectFilePath(SourceFolder.Text, "Source Folder"))
                    SourceFolder.Text = FileHelper.Filename;
            }
            catch (SecurityException ex)
            {
                Debug.WriteLine(ex, "SourceFolderSearch_Click");
                StatusBarHelper("You do not have the proper rights to access the selected folder.", Brushes.Red);
            }
            catch (UnauthorizedAccessException ex)
            {
                Debug.WriteLine(ex, "SourceFolderSearch_Click");
                StatusBarHelper("You do not have the proper rights to access the selected folder.", Brushes.Red);
            }
        }

        private void DestinationFileSearch_Click(object sender, RoutedEventArgs e)
        {
            // The filter string uses description|pattern pairs, so the dialog offers text files
            // first and all files second.
            if (FileHelper.SelectFileName(true,
                                          DestinationFile.Text,
                                          "Output file name",
                                          "Text Files (*.txt)|*.txt|All files(*.*)|*.*"))
                DestinationFile.Text = FileHelper.Filename;
        }

        private void GoButton_Click(object sender, RoutedEventArgs e)
        {
            // These state what the UI must hold before generating: a checkbox value, a selected
            // filter item and a non-empty destination.
            Contract.Requires(IncludeSubdirectories.IsChecked.HasValue);
            Contract.Requires(FileFilter.SelectedValue != null);
            Contract.Requires(!string.IsNullOrEmpty(DestinationFile.Text));
            // The selected item's Tag carries the filter pattern, and it is cast to string below.
            var fileFilter = FileFilter.SelectedValue as ComboBoxItem;
            Debug.Assert(fileFilter != null);
            // ArgumentNullException is caught before ArgumentException, and
            // DirectoryNotFoundException and PathTooLongException before IOException, because each
            // derives from the later type; reordering would make the specific messages
            // unreachable.
            try
            {
                // "Succeeded!" appears only on a true return; a false return leaves the status bar
                // unchanged.
                if (GenerateFile(SourceFolder.Text,
                             (string)fileFilter.Tag,
                             IncludeSubdirectories.IsChecked.Value,
                             DestinationFile.Text))
                {
                    StatusBarHelper("Succeeded!", Brushes.Green);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                Debug.WriteLine(ex, "GoButton_Click");
                StatusBarHelper("You do not have permission to perform this task.", Brushes.Red);
            }
            catch (ArgumentNullException ex)
            {
                Debug.WriteLine(ex, "GoButton_Click");
                StatusBarHelper("You must enter a file name for the output file.", Brushes.Red);
            }
            catch (ArgumentException ex)
            {
                Debug.WriteLine(ex, "GoButton_Click");
                StatusBarHelper("The destination file is incorrect.", Brushes.Red);
            }
            catch (DirectoryNotFoundException ex)
            {
                Debug.WriteLine(ex, "GoButton_Click");
                StatusBarHelper("The specified destination file path is invalid.", Brushes.Red);
            }
            catch (PathTooLongException ex)
            {
                Debug.WriteLine(ex, "GoButton_Click");
                StatusBarHelper("The specified destination file path is too long.", Brushes.Red);
            }
            catch (IOException ex)
            {
                Debug.WriteLine(ex, "GoButton_Click");
                StatusBarHelper("An unspecified IO exception occurred writing to the destination file.", Brushes.Red);
            }
            catch (SecurityException ex)
            {
                Debug.WriteLine(ex, "GoButton_Click");
                StatusBarHelper("You do not have the required permissions to write to the destination file.", Brushes.Red);
            }
        }

        private static bool GenerateFile(string directoryName, string fileFilter, bool includeSubdirectories, string outputFileName)
        {
            Contract.Requires(!string.IsNullOrEmpty(directoryName));
            Contract.Requires(fileFilter != null);
            Contract.Requires(!string.IsNullOrEmpty(outputFileName) && outputFileName.IsValidFilename());
            // At runtime an empty folder or output name returns false without listing or writing
            // anything.
            if (string.IsNullOrEmpty(directoryName) || string.IsNullOrEmpty(outputFileName))
                return false;

            var listFiles = new ListFiles();
            // The listing is built completely before any writing; exceptions from either step
            // reach the caller's catch blocks.
            var files = listFiles.FileListing(directoryName, fileFilter, includeSubdirectories);
            FileListingWriter.CreateFileList(outputFileName, directoryName, files);

            return true;
        }

        /// <summary>
        /// Status bar processing to set a TextBlock with ForeColor and Text properties
        /// setting the editTextBox (normal case).
        /// </summary>
        /// <param name="text"></param>
        /// <param name="brush"></param>
        private void StatusBarHelper(string text, Brush brush)
        {
            // Each call replaces the status bar content with a new TextBlock, so only the latest
            // message is shown.
            ParentContainer.StatusBar.Content = new TextBlock
            {
                Foreground = brush,
                Text = text
            };
        }
    }
}
