/*
 * Loads a zipped archive's folder tree into native entries and managed folder objects, which can
 * then be browsed and exported. LoadStore asks OLMFileProxy, for each zip entry, for a folder path
 * and items. It creates native OLMArchiveEntry nodes under one root through AddArchiveEntries and
 * counts items per folder. A second pass then builds OLMAssetFolder objects, parents first. This
 * class owns the native root entry and the file proxy, and Dispose frees them. LoadStore must run
 * before StoreName, GetSubTreeFolders or GetOLMFileProxy return anything.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace BraviVio
{
    [ComVisible(false)]
    internal class OLMArchiveStore : IStore, ICancelable
    {
        /// <summary>
        /// Root of the native entry tree; every folder entry is created under it, but only this
        /// root is released and deleted here.
        /// </summary>
        private unsafe OLMArchiveEntry * _rootOLMArchiveEntryP;
        private string               _storeName;
        private string               _olmArchivePath;
        private ArrayList            _olmAssetFoldersArray;
        private unsafe OLMFileProxy* _olmFileProxyP;  // pointer to the unmanaged OLMFileProxy object
        private IProgressPresenter   _loadingProgressPresenter;
        /// <summary>
        /// Volatile so that a Cancel made on another thread is seen by the load loop without
        /// locking.
        /// </summary>
        private volatile bool        _loadingCanceled;

        /// <summary>
        /// Return the content manager object as an unsafe pointer
        /// </summary>
        internal unsafe OLMFileProxy * GetOLMFileProxy()
        {
            return _olmFileProxyP;
        }

        /// <summary>
        /// Only stores the arguments; the archive is not opened until LoadStore.
        /// </summary>
        public OLMArchiveStore(string filePath, IProgressPresenter loadingProgressPresenter)
        {
            _loadingCanceled = false;
            _olmArchivePath = filePath;
            _loadingProgressPresenter = loadingProgressPresenter;
        }

        /// <summary>
        /// Reads the archive's folder tree: one entry and one folder per folder of the item
        /// files, parents first, in the order the archive first names them. A Cancel seen between
        /// entries frees what was built.
        /// </summary>
        internal unsafe void LoadStore()
        {
            _storeName = Path.GetFileNameWithoutExtension(_olmArchivePath);
            _olmAssetFoldersArray = new ArrayList();

            // The zip is opened only to enumerate its entries and is closed when LoadStore
            // returns, on cancel too.
            using (ZipArchive archive = ZipFile.OpenRead(_olmArchivePath))
            {
                _olmFileProxyP = OLMFileProxy.Create(_olmArchivePath);
                _rootOLMArchiveEntryP = OLMArchiveEntry.Create(null, null);

                // folderPaths keeps paths in first-seen order, and entries maps each path to its
                // native entry pointer boxed as IntPtr.
                ArrayList folderPaths = new ArrayList();
                Hashtable entries = new Hashtable();
                // contentCounts and itemTypes only get a key for a folder that had at least one
                // item.
                Hashtable contentCounts = new Hashtable();
                Hashtable itemTypes = new Hashtable();
                int entriesRead = 0;
                foreach (ZipArchiveEntry zipEntry in archive.Entries)
                {
                    string folderPath = OLMFileProxy.GetFolderPath(zipEntry);
                    ContainerClass itemType = ContainerClass.Mail;
                    // An entry with no folder path is skipped, and one whose items come back null
                    // adds no folder.
                    ArrayList items = (folderPath == null) ? null : OLMFileProxy.ReadItems(zipEntry, out itemType);
                    if (items != null)
                    {
                        AddArchiveEntries(folderPath, folderPaths, entries);
                        if (items.Count > 0)
                        {
                            // Counts add up over entries of the same folder, e.g. 3 and 4 items
                            // give 7, while the last entry's item type wins.
                            contentCounts[folderPath] = (long)(contentCounts[folderPath] ?? 0L) + items.Count;
                            itemTypes[folderPath] = itemType;
                        }
                    }

                    entriesRead++;
                    // Percent of zip entries read, skipped ones included, e.g. 5 of 20 gives 25.
                    _loadingProgressPresenter.CurrentProgressValue = (double)entriesRead / archive.Entries.Count * 100;
                    if (_loadingCanceled)
                    {
                        // Frees the root entry and the proxy; the folder list stays empty because
                        // the second pass never runs.
                        Dispose();
                        return;
                    }
                }

                Hashtable folders = new Hashtable();
                // AddArchiveEntries adds a parent's path before its child's, so the parent folder
                // is already in folders when the child is reached.
                foreach (string folderPath in folderPaths)
                {
                    int lastSlash = folderPath.LastIndexOf('/');
                    OLMAssetFolder parentFolder = (lastSlash < 0) ? null : (OLMAssetFolder)folders[folderPath.Substring(0, lastSlash)];
                    OLMArchiveEntry * olmArchiveEntryP = (OLMArchiveEntry *)(IntPtr)entries[folderPath];
                    OLMAssetFolder folder;
                    // A path without items, such as a bare parent of other folders, becomes a
                    // placeholder with count 0 and type Mail.
                    if (contentCounts[folderPath] == null)
                    {
                        folder = new OLMAssetFolder(olmArchiveEntryP, this, parentFolder, null, 0, ContainerClass.Mail, true);
                    }
                    else
                    {
                        folder = new OLMAssetFolder(olmArchiveEntryP, this, parentFolder, null, (long)contentCounts[folderPath], (ContainerClass)itemTypes[folderPath], false);
                    }
                    folders[folderPath] = folder;
                    // A path with no slash becomes a root folder returned by GetSubTreeFolders.
                    if (parentFolder == null)
                    {
                        _olmAssetFoldersArray.Add(folder);
                    }
                    else
                    {
                        parentFolder.AddFolder(folder);
                    }
                }
            }
        }

        /// <summary>
        /// Makes the entries of a folder path and of its parents that are not there yet, each
        /// under its parent's entry, and adds their paths to folderPaths.
        /// </summary>
        unsafe private void AddArchiveEntries(string folderPath, ArrayList folderPaths, Hashtable entries)
        {
            // For "Inbox/Work", "Inbox" is created under the root if absent, then "Inbox/Work"
            // under Inbox's entry.
            OLMArchiveEntry * parentEntryP = _rootOLMArchiveEntryP;
            string path = null;
            foreach (string name in folderPath.Split('/'))
            {
                path = (path == null) ? name : path + "/" + name;
                if (entries[path] == null)
                {
                    entries[path] = (IntPtr)OLMArchiveEntry.Create(name, parentEntryP);
                    folderPaths.Add(path);
                }
                // Reading the pointer back from the table makes an existing entry the parent of
                // the next level as well.
                parentEntryP = (OLMArchiveEntry *)(IntPtr)entries[path];
            }
        }

        /// <summary>
        /// The null check and reset make a second call do nothing.
        /// </summary>
        unsafe private void ReleaseOLMFileProxy()
        {
            if (_olmFileProxyP != null)
            {
                _olmFileProxyP->release();
                NativeHeap.Delete(_olmFileProxyP);
                _olmFileProxyP = null;
            }
        }

        unsafe private void ReleaseOLMArchiveEntries()
        {
            // clean up memory
            // The null check and the reset to null at the end make a second call do nothing
            // instead of freeing the entry twice.
            if (_rootOLMArchiveEntryP != null)
            {
                _rootOLMArchiveEntryP->release();
                NativeHeap.Delete(_rootOLMArchiveEntryP);
                _rootOLMArchiveEntryP = null;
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
            // Null before LoadStore runs, and empty if the load was cancelled.
            return(_olmAssetFoldersArray);
        }

        /// <summary>
        /// Cancels a load
        /// </summary>
        public virtual void Cancel()
        {
            // Only sets the flag; LoadStore checks it after each zip entry.
            _loadingCanceled = true;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Perform cleanup
                ReleaseOLMArchiveEntries();
                // Entries are released before the proxy they were read through.
                ReleaseOLMFileProxy();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
