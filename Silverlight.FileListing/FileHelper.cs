using System;
using System.IO;
using System.Windows.Controls;

namespace Silverlight.FileListing
{
	/// <summary>
	/// The save dialog of Wpf.HelperLibrary.FileHelper, on Silverlight's SaveFileDialog.
	/// </summary>
	public sealed class FileHelper
	{
		/// <summary>
		/// The chosen file's path: its name in the user's Documents folder, since Silverlight gives no folder with it.
		/// </summary>
		public String Filename
		{
			get;
			private set;
		}

		/// <summary>
		/// Create a dialog for saving a file. Silverlight 4's dialog takes no initial name and no title,
		/// and gives the chosen name without its folder; Filename puts that name in the user's Documents folder,
		/// where an out-of-browser application with elevated trust may write.
		/// <param name="initialFilename">The initial filename.</param>
		/// <param name="title">The window title name.</param>
		/// <param name="filter">The extension filter, e.g. "Text Files (*.txt)|*.txt".</param>
		/// <returns>True if the filename was chosen, otherwise false.</returns>
		/// </summary>
		public Boolean SelectFileName(String initialFilename, String title, String filter)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = filter;

			if (dlg.ShowDialog() == true)
			{
				Filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), dlg.SafeFileName);
				return true;
			}
			// Cleared on cancel so callers can rely on Filename matching the return value.
			Filename = String.Empty;
			return false;
		}
	}
}
