using System;
using System.Windows.Controls;

namespace Silverlight.FileListing
{
	/// <summary>
	/// The save dialog of Wpf.HelperLibrary.FileHelper, on Silverlight's SaveFileDialog.
	/// </summary>
	public sealed class FileHelper
	{
		/// <summary>
		/// The chosen file's name; Silverlight gives no folder with it.
		/// </summary>
		public String Filename
		{
			get;
			private set;
		}

		/// <summary>
		/// Create a dialog for saving a file. Silverlight 4's dialog takes no initial name and no title.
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
				Filename = dlg.SafeFileName;
				return true;
			}
			// Cleared on cancel so callers can rely on Filename matching the return value.
			Filename = String.Empty;
			return false;
		}
	}
}
