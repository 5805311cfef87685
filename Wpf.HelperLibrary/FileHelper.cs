using Microsoft.Win32;
using System;
using System.Diagnostics.Contracts;
using System.IO;
using System.Windows;

namespace Wpf.HelperLibrary
{
   public sealed class FileHelper
   {
      #region Properties

      public Window ParentWindow
      {
         get;
         private set;
      }

      /// <summary>
      /// Get the full path to file is provied.  If a path was not supplied just the Filename, then expect the path to be a file location.
      /// </summary>
      public String Filename
      {
         get;
         private set;
      }

      #endregion Properties


      #region Construction

      /// <summary>
      /// Initialize the File Helper
      /// <param name="parentWindow">The parent window making the call.</param>
      /// </summary>
      public FileHelper(Window parentWindow)
      {
            Contract.Requires(parentWindow != null);
            
         // Both dialogs are shown modal to this window, which is fixed for the helper's lifetime.
         ParentWindow = parentWindow;
      }

      #endregion Construction

      #region Public Methods

      /// <summary>
      /// Create a dialog for searching for a path to a folder.
      /// <param name="initialPath">The initial folder path to start the search.</param>
      /// <param name="title">The window title name.</param>
      /// <returns>True if the path to the folder was found, otherwise false.</returns>
      /// </summary>
      public Boolean SelectFilePath(String initialPath, String title)
      {
            Contract.Requires(initialPath != null);
            Contract.Requires(title != null);

         // Any file may be picked; the filter only exists so every file is visible when browsing
         // for its folder.
         OpenFileDialog dlg = new OpenFileDialog();
         dlg.Filter = "All (*.*)|*.*";
         dlg.InitialDirectory = initialPath;
         dlg.Title = title;

         Nullable<Boolean> retVal = dlg.ShowDialog(ParentWindow);
         // ShowDialog returns false on cancel, so Value is safe to read here; true means the user
         // confirmed a file.
         if (retVal.Value)
         {
            FileInfo info = new FileInfo(dlg.FileName);
            // Only the folder is kept: picking "C:\Data\report.txt" stores "C:\Data" in Filename,
            // not the file path.
            Filename = info.DirectoryName;
            return true;
         }

         // Filename is reset on cancel so a stale path from an earlier call is never reported
         // after a failed selection.
         Filename = String.Empty;
         return false;
      }

      /// <summary>
      /// Create a dialog for searching for filename.
      /// <param name="isSaveDialog">Create a Save or Open Dialog.  Set to true to create a save dialog.</param>
      /// <param name="initialFilename">The initial filename.</param>
      /// <param name="title">The window title name.</param>
      /// <param name="filter">The extension filter;  Spaces are not allowed.</param>
      /// <returns>True if the filename was found, otherwise false.</returns>
      /// </summary>
      public Boolean SelectFileName(bool isSaveDialog, String initialFilename, String title, String filter)
      {
            Contract.Requires(initialFilename != null);
            Contract.Requires(title != null);
            Contract.Requires(filter != null);

         FileDialog dlg = null;  // Open or Save Dialog 
         if (isSaveDialog)
         {
            // Configure save file dialog box
            SaveFileDialog saveDlg = new SaveFileDialog();
            // The filter uses the dialog's "Label|pattern" pairs, e.g. "Text (*.txt)|*.txt"; a
            // malformed string makes the assignment throw.
            saveDlg.Filter = filter;
            saveDlg.FileName = initialFilename;
            saveDlg.Title = title;
            dlg = saveDlg;
         }
         else
         {
            // Configure open file dialog box 
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = filter;
            openDlg.FileName = initialFilename;
            openDlg.Title = title;
            dlg = openDlg;
         }

         // Show the file dialog box 
         Nullable<Boolean> result = dlg.ShowDialog(ParentWindow);
         // Process the file dialog box results 
         if (result.Value)
         {
            // Unlike SelectFilePath, the full path of the chosen file is stored here.
            Filename = dlg.FileName;
            return true;
         }
         // Cleared on cancel so callers can rely on Filename matching the return value.
         Filename = String.Empty;
         return false;
      }
      #endregion Public Methods
   }
}
