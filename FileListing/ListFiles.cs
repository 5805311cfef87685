using System.IO;

namespace FileListing
{
    public class ListFiles
    {
        // class to create a list of files in a directory, includes subdirectories by default
        // optionally specify a directory filter (e.g. *.txt)

        // Patterns:
        // "*" to match all files in the directory
        // "s*" to match all files that begin with "s"
        // "*s" to match all files that end with "s"
        // "Form??.cs" to match only files that begin with "Form" and end in ".cs", with exactly two characters in between


        string directoryName;
        string directoryFilter;
        bool includeSubdirectories;

        public string DirectoryName {
            get
            {
                return directoryName;
            }
            set
            {
                directoryName = value;
            }
        }
        public string DirectoryFilter {
            get
            {
                return directoryFilter;
            }
            set
            {
                directoryFilter = value;
            }
        }
        public bool IncludeSubdirectories {
            get
            {
                return includeSubdirectories;
            }
            set
            {
                includeSubdirectories = value;
            }
        }

        /// <summary>
        /// With an empty folder name Directory.Exists returns false, so CreateFileList writes
        /// nothing until DirectoryName is set.
        /// </summary>
        public ListFiles() : this("") { }

        /// <summary>
        /// "*.*" is the default pattern, so every file is listed unless a narrower pattern is
        /// given.
        /// </summary>
        public ListFiles(string directoryName) : this(directoryName, "*.*") { }
        
        public ListFiles(string directoryName, string directoryFilter) : this(directoryName, directoryFilter, true) { }

        public ListFiles(string directoryName, string directoryFilter, bool includeSubdirectories)
        {
            this.DirectoryName = directoryName;
            this.DirectoryFilter = directoryFilter;
            this.IncludeSubdirectories = includeSubdirectories;
        }

        /// <summary>
        /// The caller owns the writer; it is neither flushed nor closed here.
        /// </summary>
        public void CreateFileList(StreamWriter writer)
        {
            if (Directory.Exists(DirectoryName))
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(DirectoryName);
                // The header is written only when the folder exists, so a missing folder leaves
                // the writer untouched rather than writing an empty heading.
                writer.WriteLine("***** {0}", directoryInfo.FullName);
                WriteDirectoryAndFiles(writer, directoryInfo);
            }
        }

        private void WriteDirectoryAndFiles(StreamWriter writer, DirectoryInfo directoryInfo)
        {
            // write the files in this subdirectory
            FileInfo[] fileInfo = directoryInfo.GetFiles(DirectoryFilter);
            if (fileInfo != null)
            {
                foreach (FileInfo fi in fileInfo)
                {
                    writer.WriteLine(fi.FullName);
                }
            }
            // process subdirectories
            if (IncludeSubdirectories)
            {
                // Subfolders are listed after this folder's files, so each folder's files are
                // written before anything from deeper folders; the filter is not applied to folder
                // names, so every subfolder is walked.
                DirectoryInfo[] directories = directoryInfo.GetDirectories();
                foreach (DirectoryInfo directory in directories)
                {
                    // Recursion depth equals folder nesting depth; a folder link that points back
                    // up the tree is followed like any other folder.
                    WriteDirectoryAndFiles(writer, directory);
                }
            }
        }
    }
}
