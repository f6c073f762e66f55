/*
 * Empties a directory tree in isolated storage from the bottom up: subdirectories are handled
 * first by recursion, then matching files are deleted, and each directory is removed only when
 * nothing is left in it.
 */
using System.IO;
using System.IO.IsolatedStorage;

namespace FlexAPI
{
    public static class IsolatedStorageFileExtension
    {
        /// <summary>
        /// Deletes the files matching the pattern in a directory and its subdirectories, then the directories.
        /// </summary>
        public static void DeleteDirectoryRecursive(this IsolatedStorageFile store, string directory, string searchPattern)
        {
            // Subdirectories are processed depth-first, so they are already emptied or removed
            // before this directory's emptiness check.
            foreach (var subDirectory in store.GetDirectoryNames(Path.Combine(directory, "*")))
                store.DeleteDirectoryRecursive(Path.Combine(directory, subDirectory), searchPattern);
            foreach (var file in store.GetFileNames(Path.Combine(directory, searchPattern)))
                store.DeleteFile(Path.Combine(directory, file));
            // If files outside the pattern remain, this directory is kept, and so is every
            // directory above it.
            if (store.GetFileNames(Path.Combine(directory, "*")).Length == 0 && store.GetDirectoryNames(Path.Combine(directory, "*")).Length == 0)
                store.DeleteDirectory(directory);
        }
    }
}
