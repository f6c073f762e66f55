// Silverlight's IsolatedStorageFile, for the operator client's App, MainPage and MainPageView (007): the
// application's user store (window size, dock layout, free space). On the desktop an application store needs a
// ClickOnce identity (System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication throws without
// one), so the store is the user's store of the client's assembly, the store IsolatedStorageSettings also uses.
// Declared in the client's namespace, so the callers' "IsolatedStorageFile" binds to it without an edit.
using System;
using System.IO;
using System.IO.IsolatedStorage;

namespace PrilaRio.dnaFusion.Silverlight
{
    public sealed class IsolatedStorageFile : IDisposable
    {
        private readonly System.IO.IsolatedStorage.IsolatedStorageFile store;

        private IsolatedStorageFile(System.IO.IsolatedStorage.IsolatedStorageFile store)
        {
            this.store = store;
        }

        public static IsolatedStorageFile GetUserStoreForApplication()
        {
            return new IsolatedStorageFile(System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForAssembly());
        }

        public long AvailableFreeSpace
        {
            get { return store.AvailableFreeSpace; }
        }

        public long Quota
        {
            get { return store.Quota; }
        }

        public bool IncreaseQuotaTo(long newQuotaSize)
        {
            return store.IncreaseQuotaTo(newQuotaSize);
        }

        public bool FileExists(string path)
        {
            return store.FileExists(path);
        }

        public bool DirectoryExists(string path)
        {
            return store.DirectoryExists(path);
        }

        public void CreateDirectory(string dir)
        {
            store.CreateDirectory(dir);
        }

        public IsolatedStorageFileStream OpenFile(string path, FileMode mode)
        {
            return store.OpenFile(path, mode);
        }

        public IsolatedStorageFileStream OpenFile(string path, FileMode mode, FileAccess access)
        {
            return store.OpenFile(path, mode, access);
        }

        public void Dispose()
        {
            store.Dispose();
        }
    }
}
