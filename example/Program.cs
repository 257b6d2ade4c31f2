/*
 * Searches with command-line arguments when at least two are given, prints each returned path,
 * then always shows the About dialog modally.
 */
using System;
using System.Windows.Forms;
using SELREBEX;

namespace Example
{
    // Example.exe FOLDER EXTENSIONS [/s]: prints the matching paths, then shows the About dialog.
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length >= 2)
            {
                // The flag is true only for an exact third argument "/s"; "txt,log" splits into
                // two extensions.
                foreach (string path in
                    new FileSearcher().Search(
                        args[0],
                        args.Length > 2 && args[2] == "/s",
                        args[1].Split(',')))
                {
                    Console.WriteLine(path);
                }
            }

            new AboutForm().ShowDialog();
        }
    }
}
