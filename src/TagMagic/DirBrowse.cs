/*
 * Gathers the full paths of files anywhere under a directory tree whose lowercased extension
 * MusicFileInfo.fileFilter accepts. Browse picks the start directory, IterateFiles fills the
 * shared _files list by recursion, and Browse then copies that list into an array and clears it so
 * the next call starts empty.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace TagMagic
{
    public class DirBrowse
    {
        private ArrayList _files = new ArrayList();
        public string[] Browse(string directory)
        {
            DirectoryInfo dir;
            // An empty path means the current working directory; a null path throws as soon as
            // Length is read.
            if (directory.Length == 0)
            {
                dir = new DirectoryInfo(Directory.GetCurrentDirectory());
            }
            else
            {
                // Strips one trailing double quote, so Music" becomes Music; a leading quote is
                // kept.
                if (directory[directory.Length - 1] == '"')
                {
                    directory = directory.Substring(0, directory.Length - 1);
                }
                dir = new DirectoryInfo(directory);
            }
            IterateFiles(dir);
            string[] files = (string[]) _files.ToArray(typeof (string));
            _files.Clear();
            return files;
        }

        protected void IterateFiles(DirectoryInfo dir)
        {
            // Any exception ends the walk of this directory only: paths already added stay in the
            // list, and the parent's loop goes on with its next entry.
            try
            {
                foreach (FileSystemInfo fsInfo in dir.GetFileSystemInfos())
                {
                    if (fsInfo is FileInfo)
                    {
                        FileInfo curFile = (FileInfo) fsInfo;
                        if (MusicFileInfo.fileFilter(curFile.Extension.ToLower()))
                        {
                            _files.Add(curFile.FullName);
                        }
                    }
                    else if (fsInfo is DirectoryInfo)
                    {
                        IterateFiles((DirectoryInfo) fsInfo);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
