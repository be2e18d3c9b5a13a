/*
 * Extracts a zip archive into a target folder, skipping every entry whose resolved path would fall
 * outside that folder. UnzipFileAndFolder makes sure the target ends in a separator and resolves
 * it to an absolute base path. It then asks IsInsideFolder about each entry's name before
 * extracting it. A missing archive just returns, and any exception is printed to the console
 * rather than thrown, so extraction stops at the first failing entry.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.IO;

namespace System.IO.Compression
{
    public class UnzipUtils
    {
        /// <summary>
        /// function unzip file or folder in it
        /// </summary>
        /// <param name="zipFile">path file zip</param>
        /// <param name="targetDir">path dir to save files</param>
        public static void UnzipFileAndFolder(string zipFile, string targetDir)
        {
            try
            {
                if (!File.Exists(zipFile))
                {
                    return;
                }

                // An empty targetDir makes Substring throw here, and a null one throws too; both
                // end up in the catch below.
                if (targetDir.Substring(targetDir.Length - 1, 1) != "/"
                    && targetDir.Substring(targetDir.Length - 1, 1) != "\\")
                {
                    targetDir += "\\";
                }

                string basePath = Path.GetFullPath(targetDir);

                using (ZipStorer zip = ZipStorer.Open(zipFile, FileAccess.Read))
                {

                    List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();
                    foreach (ZipStorer.ZipFileEntry entry in dir)
                    {
                        // An entry named "..\x.txt" under base "C:\out\" resolves to "C:\x.txt",
                        // so it is skipped.
                        if (!IsInsideFolder(basePath, entry.FilenameInZip))
                        {
                            continue;
                        }
                        zip.ExtractFile(entry, targetDir + entry.FilenameInZip);
                    }

                    zip.Close();
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Rejects empty or rooted names, then checks that the normalized path still begins with
        /// basePath, ignoring case.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string entryName)
        {
            if (string.IsNullOrEmpty(entryName) || Path.IsPathRooted(entryName))
            {
                return false;
            }
            string fullPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            // basePath ends with a separator, so a sibling such as "C:\out2\" does not match the
            // prefix "C:\out\".
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

    }
}
