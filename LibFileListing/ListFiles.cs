/*
 * Collects the full paths of files matching a search pattern in a directory, optionally descending
 * into every subdirectory. The public method checks the start directory and hands it to a
 * recursive helper, which lists a directory's own matches before those of each subdirectory in
 * turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lib.FileListing.Contracts;
using System.Diagnostics.Contracts;

namespace LibFileListing
{
    public class ListFiles : IFileListing
    {
        /// <summary>
        /// Create a file listing from a directory listing.
        /// </summary>
        /// <param name="directoryName">Searches for the files starting with the directory.</param>
        [ContractVerification(true)]
        public IEnumerable<string> FileListing(string directoryName, string filter, bool includeSubdirectories)
        {
            List<string> result = new List<string>();

            // A null, empty or missing directory gives an empty list.
            if (!String.IsNullOrEmpty(directoryName) && Directory.Exists(directoryName))
            {
                var dirInfo = new DirectoryInfo(directoryName);
                result.AddRange(AddFilesToList(dirInfo, filter, includeSubdirectories));
            }

            return result;
        }

        [ContractVerification(true)]
        [Pure]
        private static IEnumerable<string> AddFilesToList(DirectoryInfo directoryInfo, string directoryFilter, bool includeSubdirectories)
        {
            Contract.Requires(directoryInfo != null);
            // The filter goes straight to GetFiles as a wildcard pattern such as *.txt.
            Contract.Requires(directoryFilter != null);

            List<string> result = new List<string>();

            // No access exception is caught here, so an unreadable directory at any depth ends the
            // whole FileListing call with that exception.
            var files = directoryInfo.GetFiles(directoryFilter);
            result.AddRange(files.Select(file => file.FullName));

            // When false, only the starting directory is searched; when true, the flag is passed
            // down unchanged, so every level recurses.
            if (includeSubdirectories)
            {
                var subDirs = directoryInfo.GetDirectories();
                foreach (var directory in subDirs)
                    result.AddRange(AddFilesToList(directory, directoryFilter: directoryFilter, includeSubdirectories: includeSubdirectories));
            }


            return result;
        }        
    }
}
