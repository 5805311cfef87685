using System.Collections.Generic;
using System.IO;
using System.Diagnostics.Contracts;

namespace LibFileListing
{
    [ContractVerification(true)]
    [Pure]
    public static class FileListingWriter
    {        
        [ContractVerification(true)]
        public static void CreateFileList(string outputFilename, string directoryName, IEnumerable<string> data)
        {
            // The file is created or overwritten, and the writer is closed even if a line throws.
            using (StreamWriter writer = new StreamWriter(outputFilename))
            {
                // Markers frame the listing with the directory name so the start and end can be
                // found in the text.
                writer.WriteLine("***** Begin " + directoryName);
                foreach (string line in data)
                    writer.WriteLine(line);
                writer.WriteLine("***** End " + directoryName);
            }
        }
    }
}
