/*
 * Extension methods that judge whether a string could name a file or directory. A path that
 * already exists is accepted at once; otherwise the text is checked against the platform's invalid
 * characters, with a filename's root checked as a directory first.
 */
using System;
using System.IO;
using System.Diagnostics.Contracts;

namespace LibFileListing
{
    [ContractVerification(true)]
    [Pure]
    public static class FileExtension
    {
        [ContractVerification(true)]
        public static bool IsValidFilename(this string fullFileName)
        {
            Contract.Requires(!String.IsNullOrEmpty(fullFileName));

            if (File.Exists(fullFileName))
                return true;

            string root = Path.GetPathRoot(fullFileName);
            // For C:\a.txt the root is C:\ and the checked name is a.txt; a relative name has an
            // empty root, so the whole string is checked.
            string fileName = fullFileName.Substring(root.Length);

            if (!String.IsNullOrEmpty(root) && !IsValidDirectory(root))
                return false;

            return !String.IsNullOrEmpty(fileName) && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        [ContractVerification(true)]
        public static bool IsValidDirectory(this string directoryName)
        {
            Contract.Requires(!String.IsNullOrEmpty(directoryName));

            if (Directory.Exists(directoryName))
                return true;

            return directoryName.IndexOfAny(Path.GetInvalidPathChars()) < 0;
        }
    }
}
