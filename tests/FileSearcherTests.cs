/*
 * Builds a throwaway folder tree with files of three extensions at two depths. It then checks
 * which paths FileSearcher.Search returns for a given root, subfolder flag and extension list. It
 * also checks a root that does not exist, then deletes the tree.
 */
using System.Collections.Generic;
using System.IO;
using SELREBEX;
using Xunit;

namespace SELREBEX.Tests
{
    public class FileSearcherTests
    {
        [Fact]
        public void SearchListsMatchingFilesOfTheTreeWhenAsked()
        {
            // A random folder name under the temp path keeps separate runs apart.
            string root =
                Path.Combine(
                    Path.GetTempPath(),
                    Path.GetRandomFileName());

            string upper =
                Path.Combine(root, "A.TXT");

            string code =
                Path.Combine(root, "b.cs");

            string deep =
                Path.Combine(root, "sub", "deep", "c.txt");

            Directory.CreateDirectory(
                Path.Combine(root, "sub", "deep"));

            foreach (string file in
                new[] { upper, code, deep, Path.Combine(root, "d.md") })
            {
                File.WriteAllText(file, "");
            }

            FileSearcher searcher =
                new FileSearcher();

            // Subfolders off, an entry that repeats with other case and spaces, and a dotted entry.
            Assert.Equal(
                new List<string> { upper },
                searcher.Search(root, false, new[] { "txt", " TXT " }));

            // A leading dot in the extension gives the same match as "txt".
            Assert.Equal(
                new List<string> { upper },
                searcher.Search(root, false, new[] { ".txt" }));

            // With subfolders on, c.txt two levels down is found, and d.md never matches.
            List<string> tree =
                searcher.Search(root, true, new[] { "txt", "cs" });

            // Sorting makes the check independent of search order: A.TXT, then b.cs, then sub.
            tree.Sort();

            Assert.Equal(
                new List<string> { upper, code, deep },
                tree);

            // A missing root gives an empty list rather than an exception.
            Assert.Empty(
                searcher.Search(Path.Combine(root, "missing"), true, new[] { "txt" }));

            Directory.Delete(root, true);
        }
    }
}
