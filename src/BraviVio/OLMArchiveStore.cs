using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BraviVio
{
    /// <summary>
    /// Holds the native root archive entry for one archive file. Dispose must be called to free it,
    /// because there is no finalizer; Cancel only sets a flag.
    /// </summary>
    [ComVisible(false)]
    internal class OLMArchiveStore : IStore, ICancelable
    {
        private unsafe OLMArchiveEntry * _rootOLMArchiveEntryP;
        private unsafe string        _storeName;
        private unsafe string        _olmArchivePath;
        private unsafe ArrayList     _olmAssetFoldersArray;
        private unsafe OLMFileProxy* _olmFileProxyP;  // pointer to the unmanaged OMLFileProxyObject
        private IProgressPresenter   _loadingProgressPresenter;
        /// <summary>
        /// Volatile, so that a Cancel made on one thread is seen by reads on another thread without
        /// a lock.
        /// </summary>
        private volatile bool        _loadingCanceled;

        /// <summary>
        /// Return the content manager object as an unsafe pointer
        /// </summary>
        internal unsafe OLMFileProxy * GetOLMFileProxy()
        {
            return _olmFileProxyP;
        }

        public OLMArchiveStore(string filePath, IProgressPresenter loadingProgressPresenter)
        {
            _loadingCanceled = false;
            _olmArchivePath = filePath;
            _loadingProgressPresenter = loadingProgressPresenter;
        }

        unsafe private void ReleaseOLMArchiveEntries()
        {
            // clean up memory
            OLMArchiveEntry * olmArchiveEntryP;

            // The null check and the zero reset at the end make a second call do nothing instead
            // of freeing the entry twice.
            if (_rootOLMArchiveEntryP != null)
            {
                olmArchiveEntryP = _rootOLMArchiveEntryP;

                // The entry is released before its memory is deleted, because it cannot be used
                // once deleted.
                olmArchiveEntryP->release();
                NativeHeap.Delete((void *)olmArchiveEntryP);
                _rootOLMArchiveEntryP = (OLMArchiveEntry *)0;
            }
        }

        /// <summary>
        /// Public Properties
        /// </summary>
        public virtual string StoreName
        {
            get
            {
                return(_storeName);
            }
        }

        public virtual string OLMArchivePath
        {
            get
            {
                return(_olmArchivePath);
            }
        }

        /// <summary>
        /// Returns the tree of folders
        /// </summary>
        /// <returns>The root folders</returns>
        public virtual ArrayList GetSubTreeFolders()
        {
            // Returns the stored list itself rather than a copy, so changes made through it affect
            // the store.
            return(_olmAssetFoldersArray);
        }

        /// <summary>
        /// Cancels a load
        /// </summary>
        public virtual void Cancel()
        {
            _loadingCanceled = true;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Native memory is freed only on this path.
            if (disposing)
            {
                // Perform cleanup
                ReleaseOLMArchiveEntries();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
