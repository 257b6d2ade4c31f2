using System;
using System.Collections.Generic;
using System.IO;

namespace SELREBEX
{
    /// <summary>
    /// Returns full paths of files whose extension matches any listed entry.
    /// </summary>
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
            // An unreadable folder is skipped silently. Files found before a failure stay in the
            // results.
            try
            {
                foreach (string file in
                    Directory.EnumerateFiles(folder))
                {
                    // The dot is removed and case is ignored, so entries must come without a dot.
                    // "txt" matches "A.TXT", but ".txt" matches nothing.
                    string ext =
                        Path.GetExtension(file)
                        .Replace(".", "")
                        .ToLower();

                    foreach (string e in extensions)
                    {
                        if (ext == e.Trim().ToLower())
                        {
                            result.Add(file);
                            // A file is added only once, even if an extension appears twice in the
                            // list.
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

            try
            {
                foreach (string dir in
                    Directory.EnumerateDirectories(folder))
                {
                    // Child folders always recurse, so the whole tree is searched.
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
