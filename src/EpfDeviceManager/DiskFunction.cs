namespace Alririo.Empowering.ePerformance.EpfDeviceManager
{
    using Microsoft.Win32;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Measures and empties the cleanable disk items: folders, the recycle bin and registry lists.
    /// </summary>
    public class DiskFunction
    {
        /// <summary>
        /// The cleanable items, one bit each.
        /// </summary>
        [Flags]
        public enum DiskType
        {
            TMP_INTERNET_FILES = 1,
            TMP_SYSTEM_FILES = 2,
            INTERNET_COOKIES = 4,
            RECYCLE_BIN = 8,
            RECENTLY_ACCESSED_URLS = 16,
            SAVED_INTERNET_PWDS = 32
        }

        private const string ShellFolders = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders";
        private const string TypedURLs = "Software\\Microsoft\\Internet Explorer\\TypedURLs";
        private const string SavedPasswords = "Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage2";

        // Empty the bin with no confirmation, no progress window and no sound.
        private const uint SHERB_NOCONFIRMATION = 0x1;
        private const uint SHERB_NOPROGRESSUI = 0x2;
        private const uint SHERB_NOSOUND = 0x4;

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct SHQUERYRBINFO
        {
            public int cbSize;
            public long i64Size;
            public long i64NumItems;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHQueryRecycleBinW(string pszRootPath, ref SHQUERYRBINFO pSHQueryRBInfo);

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHEmptyRecycleBinW(IntPtr hwnd, string pszRootPath, uint dwFlags);

        /// <summary>
        /// The size in bytes of a folder item or the recycle bin, or the number of cookie files or
        /// registry values; an item whose folder or key is not there measures 0.
        /// </summary>
        public long Measure(DiskType item)
        {
            switch (item)
            {
                case DiskType.TMP_INTERNET_FILES:
                    return this.GetFolderSize(this.GetShellFolder("Cache"));
                case DiskType.TMP_SYSTEM_FILES:
                    return this.GetFolderSize(Path.GetTempPath());
                case DiskType.INTERNET_COOKIES:
                    string cookies = this.GetShellFolder("Cookies");
                    return Directory.Exists(cookies) ? Directory.GetFiles(cookies).Length : 0;
                case DiskType.RECYCLE_BIN:
                    SHQUERYRBINFO info = new SHQUERYRBINFO();
                    info.cbSize = Marshal.SizeOf(typeof(SHQUERYRBINFO));
                    return SHQueryRecycleBinW(null, ref info) == 0 ? info.i64Size : 0;
                case DiskType.RECENTLY_ACCESSED_URLS:
                    return this.GetValueCount(TypedURLs);
                case DiskType.SAVED_INTERNET_PWDS:
                    return this.GetValueCount(SavedPasswords);
            }
            return 0;
        }

        /// <summary>
        /// Empties every item whose bit is set.
        /// </summary>
        public void Empty(DiskType items)
        {
            if ((items & DiskType.TMP_INTERNET_FILES) != 0)
            {
                this.EmptyFolder(this.GetShellFolder("Cache"));
            }
            if ((items & DiskType.TMP_SYSTEM_FILES) != 0)
            {
                this.EmptyFolder(Path.GetTempPath());
            }
            if ((items & DiskType.INTERNET_COOKIES) != 0)
            {
                this.EmptyFolder(this.GetShellFolder("Cookies"));
            }
            if ((items & DiskType.RECYCLE_BIN) != 0)
            {
                SHEmptyRecycleBinW(IntPtr.Zero, null, SHERB_NOCONFIRMATION | SHERB_NOPROGRESSUI | SHERB_NOSOUND);
            }
            if ((items & DiskType.RECENTLY_ACCESSED_URLS) != 0)
            {
                this.DeleteValues(TypedURLs);
            }
            if ((items & DiskType.SAVED_INTERNET_PWDS) != 0)
            {
                this.DeleteValues(SavedPasswords);
            }
        }

        /// <summary>
        /// The folder that the named value of the user's Shell Folders key holds, or null.
        /// </summary>
        private string GetShellFolder(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ShellFolders))
            {
                return key == null ? null : key.GetValue(name) as string;
            }
        }

        /// <summary>
        /// The total size of the files beneath the folder, passing over what cannot be read.
        /// </summary>
        private long GetFolderSize(string path)
        {
            long size = 0;
            try
            {
                DirectoryInfo folder = new DirectoryInfo(path);
                foreach (FileSystemInfo entry in folder.GetFileSystemInfos())
                {
                    if (IsFolder(entry))
                    {
                        size += this.GetFolderSize(entry.FullName);
                    }
                    else if (entry is FileInfo)
                    {
                        size += ((FileInfo)entry).Length;
                    }
                }
            }
            catch (Exception)
            {
                // A folder that is missing or refused adds nothing.
            }
            return size;
        }

        /// <summary>
        /// Deletes the files and folders beneath the folder, passing over any that are in use or
        /// refused; the folder itself stays. A link is removed, never followed.
        /// </summary>
        private void EmptyFolder(string path)
        {
            if (path == null || !Directory.Exists(path))
            {
                return;
            }
            foreach (FileSystemInfo entry in new DirectoryInfo(path).GetFileSystemInfos())
            {
                try
                {
                    if (IsFolder(entry))
                    {
                        this.EmptyFolder(entry.FullName);
                        Directory.Delete(entry.FullName);
                    }
                    else
                    {
                        File.Delete(entry.FullName);
                    }
                }
                catch (Exception)
                {
                    // In use or refused: left in place.
                }
            }
        }

        /// <summary>
        /// Whether the entry is a folder to go into; a link to a folder is not one, so measuring
        /// and emptying never reach outside the folder they were given.
        /// </summary>
        private static bool IsFolder(FileSystemInfo entry)
        {
            return entry is DirectoryInfo && (entry.Attributes & FileAttributes.ReparsePoint) == 0;
        }

        private long GetValueCount(string keyName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                return key == null ? 0 : key.ValueCount;
            }
        }

        private void DeleteValues(string keyName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true))
            {
                if (key == null)
                {
                    return;
                }
                foreach (string name in key.GetValueNames())
                {
                    key.DeleteValue(name, false);
                }
            }
        }
    }
}
