/*
 * Collects the paths of files whose extension matches any entry in a list, starting at one folder
 * and optionally going through all its subfolders. Search creates one list and SearchFolder
 * appends to it recursively, so a folder's files come before those of its subfolders. Folders that
 * cannot be read are silently skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SELREBEX
{
    public class FileSearcher
    {
        public List<string> Search(
            string sourceFolder,
            bool includeSubFolders,
            string[] extensions)
        {
            List<string> results =
                new List<string>();

            SearchFolder(
                sourceFolder,
                includeSubFolders,
                extensions,
                results);

            return results;
        }

        private void SearchFolder(
            string folder,
            bool includeSubFolders,
            string[] extensions,
            List<string> result)
        {
            try
            {
                foreach (string file in
                    Directory.EnumerateFiles(folder))
                {
                    // The dot is removed and case is ignored on both sides, so "txt", ".txt" and
                    // " .TXT " all match "A.TXT".
                    string ext =
                        Path.GetExtension(file)
                        .Replace(".", "")
                        .ToLower();

                    // An entry that is empty or only dots normalizes to "", which is what
                    // Path.GetExtension gives for a file with no extension, so such an entry
                    // matches those files.
                    foreach (string e in extensions)
                    {
                        if (ext == e.Trim().Replace(".", "").ToLower())
                        {
                            result.Add(file);
                            // Stops at the first match, so a file is added once even if the list
                            // repeats an extension.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }

            if (!includeSubFolders)
                return;

            // A separate try lets a folder whose files could not be listed still have its
            // subfolders searched.
            try
            {
                foreach (string dir in
                    Directory.EnumerateDirectories(folder))
                {
                    // Passes true so the recursion reaches every depth.
                    SearchFolder(
                        dir,
                        true,
                        extensions,
                        result);
                }
            }
            catch
            {
            }
        }
    }
}
