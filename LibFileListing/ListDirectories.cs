/*
 * Builds a flat list of full paths for a directory and every directory beneath it, found by
 * recursion. The start directory comes first, and each directory's children are listed before any
 * of their descendants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lib.FileListing.Contracts;
using System.Diagnostics.Contracts;

namespace LibFileListing
{
    public class ListDirectories : IDirectoryListing
    {
        /// <summary>
        /// Create a filelisting from the initialDirectory.
        /// </summary>
        /// <param name="initialDirectory">The initial directory for a directory listing.</param>
        [ContractVerification(true)]
        public IEnumerable<string> DirectoryListing(string initialDirectory)
        {
            List<string> directories = new List<string>();

            // A null, empty or nonexistent start yields an empty list instead of an exception.
            if (!String.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
            {
                var dirInfo = new DirectoryInfo(initialDirectory);

                directories.Add(dirInfo.FullName);
                directories.AddRange(AddSubdirectoriesToList(dirInfo));
            }

            return directories;
        }

        [ContractVerification(true)]
        [Pure]
        private static IEnumerable<string> AddSubdirectoriesToList(DirectoryInfo directoryInfo)
        {
            Contract.Requires(directoryInfo != null);

            List<string> directories = new List<string>();

            // When a directory cannot be read, GetDirectories throws UnauthorizedAccessException,
            // which is caught below, so only that branch contributes nothing while its siblings
            // are still listed.
            try
            {
                var subDirs = directoryInfo.GetDirectories();

                directories.AddRange(subDirs.Select(directory => directory.FullName));

                // Each child's call catches its own access errors, so one unreadable child leaves
                // the entries already gathered here intact.
                foreach (var directory in subDirs)
                        directories.AddRange(AddSubdirectoriesToList(directory));
            }
            catch (UnauthorizedAccessException)
            {
            }

            return directories;
        }

    }
}
