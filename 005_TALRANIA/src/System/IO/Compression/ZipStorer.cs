/*
 * Wraps a framework ZipArchive so callers can open a zip file, list its entries and copy them to
 * disk. Open must run first, because it sets the archive that every other method uses.
 * ReadCentralDir pairs each archive entry with its full name, and ExtractFile takes those pairs.
 * Close or Dispose releases the archive.
 */
using System.Collections.Generic;

namespace System.IO.Compression
{
    /// <summary>
    /// Reads the entries of a zip file and extracts them, over the framework's ZipArchive.
    /// </summary>
    public class ZipStorer : IDisposable
    {
        private ZipArchive archive;

        public class ZipFileEntry
        {
            internal ZipArchiveEntry Entry;
            public string FilenameInZip;
        }

        public static ZipStorer Open(string filename, FileAccess access)
        {
            ZipStorer zip = new ZipStorer();
            // Only FileAccess.Read gives Read mode; Write and ReadWrite both choose Update mode.
            zip.archive = new ZipArchive(new FileStream(filename, FileMode.Open, access), access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update);
            return zip;
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            List<ZipFileEntry> entries = new List<ZipFileEntry>();
            foreach (ZipArchiveEntry entry in archive.Entries)
            {
                entries.Add(new ZipFileEntry { Entry = entry, FilenameInZip = entry.FullName });
            }
            return entries;
        }

        /// <summary>
        /// Writes the entry to the file named; an entry that names a folder creates that folder.
        /// </summary>
        public bool ExtractFile(ZipFileEntry entry, string filename)
        {
            string folder = Path.GetDirectoryName(filename);
            // Folders are made before the folder-entry check, so a folder entry with a target such
            // as "out/docs/" creates out/docs and writes no file.
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            if (entry.FilenameInZip.EndsWith("/")) return true;
            using (Stream source = entry.Entry.Open())
            using (FileStream target = new FileStream(filename, FileMode.Create))
            {
                source.CopyTo(target);
            }
            return true;
        }

        public void Close()
        {
            archive.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
