/*
 * Writes the given lines to a file between "***** Begin" and "***** End" marker lines that name
 * the directory; the using block closes the writer even when a write throws.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Silverlight.FileListing
{
	public static class FileListingWriter
	{
		public static void CreateFileList(string outputFilename, string directoryName, IEnumerable<string> data)
		{
			using (StreamWriter writer = new StreamWriter(outputFilename))
			{
				writer.WriteLine("***** Begin " + directoryName);

				foreach (string line in data)
				{
					writer.WriteLine(line);
				}

				writer.WriteLine("***** End " + directoryName);
			}
		}
	}
}
