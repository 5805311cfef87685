/*
 * Page that asks one WCF service for a folder list and another for a file listing, then writes
 * that listing to a local file. The first time the folder box opens, it fetches folders under ".";
 * the reply sets the Directories dependency property, whose change callback fills the box. Go
 * starts the file listing with the selected folder, the filter tag and the subdirectory flag, and
 * the completion handler writes the result to the destination path. Both clients are created on
 * first use, and Dispose unhooks and closes them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using Silverlight.FileListing.FileListingService;
using Silverlight.FileListing.DirectoryListingService;

namespace Silverlight.FileListing
{
	public partial class MainPage : UserControl, IDisposable
	{
		private Silverlight.FileListing.FileListingService.FileListingServiceClient _fileListingClient;
		private Silverlight.FileListing.DirectoryListingService.FileListingServiceClient _directoryListingClient;

		private FileHelper FileHelper { get; set; }

		/// <summary>
		/// Empty when the box or its selection is missing, and null when the selection is not a
		/// string; either case stops GenerateFile.
		/// </summary>
		private string DirectoryName
		{
			get
			{
				if (SourceFolder != null && SourceFolder.SelectionBoxItem != null)
				{
					return SourceFolder.SelectionBoxItem as string;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// The filter comes from the selected ComboBoxItem's Tag, not its visible content; it is
		/// empty when nothing is selected.
		/// </summary>
		private string Filter
		{
			get
			{
				string filter = string.Empty;
				if (FileFilter != null && FileFilter.SelectedItem != null)
				{
					ComboBoxItem item = FileFilter.SelectedItem as ComboBoxItem;
					Debug.Assert(item != null);
					filter = item.Tag as string;
					Debug.Assert(filter != null);
				}

				return filter;

			}

		}

		/// <summary>
		/// Returns false when the check box is missing or its state is indeterminate (null).
		/// </summary>
		private bool SubdirectoriesIncluded
		{
			get
			{
				if (IncludeSubdirectories != null && IncludeSubdirectories.IsChecked.HasValue)
				{
					return IncludeSubdirectories.IsChecked.Value;
				}
				else
				{
					Debug.Assert(false, "This condition should never happen.");
					return false;
				}
			}
		}

		private Silverlight.FileListing.FileListingService.FileListingServiceClient FileListingClient
		{
			get
			{
				 // Creates the client on first use and reuses it afterwards, so the handler
				 // attached in the constructor belongs to the same instance that later calls use.
				 return _fileListingClient ?? (_fileListingClient = new Silverlight.FileListing.FileListingService.FileListingServiceClient());
			}
		}

		private DirectoryListingService.FileListingServiceClient DirectoryListingClient
		{
			get
			{
				return _directoryListingClient ?? (_directoryListingClient = new DirectoryListingService.FileListingServiceClient());
			}
		}

		/// <summary>
		/// Registered with a change callback, so assigning the service reply to Directories
		/// refreshes the folder box.
		/// </summary>
		private static readonly DependencyProperty DirectoriesProperty =
			DependencyProperty.Register("Directories", typeof(IEnumerable<string>), typeof(MainPage), new PropertyMetadata(OnDirectoriesChanged));

		public IEnumerable<string> Directories
		{
			get { return (IEnumerable<string>)GetValue(DirectoriesProperty); }
			set
			{
				SetValue(DirectoriesProperty, value);
				
			}
		}

		private static void OnDirectoriesChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			MainPage mainPage = o as MainPage;

			if (mainPage != null)
			{
				// A new value that is not an IEnumerable<string> turns into null here and clears
				// the box's items.
				mainPage.SourceFolder.ItemsSource = e.NewValue as IEnumerable<string>;
			}
		}



		public MainPage()
		{
			this.FileHelper = new FileHelper();
			// Handlers are attached before InitializeComponent, so both clients and their handlers
			// exist before any UI event can start a call.
			FileListingClient.FileListingCompleted += new EventHandler<FileListingCompletedEventArgs>(FileListingClient_FileListingCompleted);
			DirectoryListingClient.DirectoryListingCompleted += new EventHandler<Silverlight.FileListing.DirectoryListingService.DirectoryListingCompletedEventArgs>(DirectoryListingClient_DirectoryListingCompleted);
			InitializeComponent();
		}

		private void SourceFolder_DropDownOpened(object sender, EventArgs e)
		{
			// Directories stays null until a successful reply arrives, so each opening before
			// then, including openings after an error or cancellation, sends another request.
			if (Directories == null)
			{
				RetrieveDirectories(@".");
			}
		}

		private void DestinationFileSearch_Click(object sender, RoutedEventArgs e)
		{
			// The current text is passed as the starting name, and the box changes only when the
			// call returns true.
			if (this.FileHelper.SelectFileName(DestinationFile.Text, "Output file name", "Text Files (*.txt)|*.txt|All files(*.*)|*.*"))
				DestinationFile.Text = this.FileHelper.Filename;
		}

		private void GoButton_Click(object sender, RoutedEventArgs e)
		{
			string directoryName = SourceFolder.SelectionBoxItem as string;
			Debug.Assert(directoryName != null);

			ComboBoxItem filterItem = (ComboBoxItem)FileFilter.SelectedItem;
			Debug.Assert(filterItem != null);
			Debug.Assert(filterItem.Tag != null);
			
			// The message confirms only that the request was sent; the completion handler reports
			// the outcome later.
			if (GenerateFile())
			{
				MessageBox.Show("File generation complete.");
			}
		}

		private bool GenerateFile()
		{
			if (string.IsNullOrEmpty(DirectoryName))
			{
				MessageBox.Show("You must select a path to list.");
				return false;
			}

			// The call returns immediately, and the listing arrives through
			// FileListingClient_FileListingCompleted.
			FileListingClient.FileListingAsync(DirectoryName, Filter, SubdirectoriesIncluded);
			return true;
		}

		private void FileListingClient_FileListingCompleted(object sender, Silverlight.FileListing.FileListingService.FileListingCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				Debug.WriteLine("FileListingClient_FileListingCompleted: Cancelled");
				MessageBox.Show("File listing has been canceled.");
			}
			else if (e.Error != null)
			{
				Debug.WriteLine("FileListingClient_FileListingCompleted: Error " + e.Error.Message);
				MessageBox.Show("An error occurred retrieving the file listing. " + e.Error.Message);
			}
			else
			{
				Debug.Assert(e.Result != null);
				
				// The destination text and folder name are read when the reply arrives, not when
				// the request was sent.
				FileListingWriter.CreateFileList(this.DestinationFile.Text, this.DirectoryName, e.Result);
				MessageBox.Show("Success!");
			}
		}

		private bool RetrieveDirectories(string initialDirectory)
		{
			// In this page it is called only with "." from the drop-down handler, so this branch
			// does not run there.
			if (string.IsNullOrEmpty(initialDirectory))
			{
				MessageBox.Show("You must select a path to list.");
				return false;
			}

			DirectoryListingClient.DirectoryListingAsync(initialDirectory);
			return true;
		}

		private void DirectoryListingClient_DirectoryListingCompleted(object sender, Silverlight.FileListing.DirectoryListingService.DirectoryListingCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				Debug.WriteLine("DirectoryListingClient_DirectoryListingCompleted: Cancelled");
				MessageBox.Show("Directory listing has been canceled.");
			}
			else if (e.Error != null)
			{
				Debug.WriteLine("DirectoryListingClient_DirectoryListingCompleted: Error " + e.Error.Message);
				MessageBox.Show("An error occurred retrieving the directory listing. " + e.Error.Message);
			}
			else
			{
				Debug.Assert(e.Result != null);
				// Setting the property triggers OnDirectoriesChanged, which fills the folder box
				// and stops later openings from fetching again.
				Directories = e.Result;
			}
		}

		private void Disposing(bool isDisposing)
		{
			// Reading the property creates a client if the field is null. Each client is unhooked
			// before its asynchronous close so no later completion reaches this page, and then its
			// field is cleared.
			if (FileListingClient != null)
			{
				FileListingClient.FileListingCompleted -= FileListingClient_FileListingCompleted;
				FileListingClient.CloseAsync();
				_fileListingClient = null;
			}

			if (DirectoryListingClient != null)
			{
				DirectoryListingClient.DirectoryListingCompleted -= DirectoryListingClient_DirectoryListingCompleted;
				DirectoryListingClient.CloseAsync();
				_directoryListingClient = null;
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			Disposing(true);
		}

		#endregion
	}
}
