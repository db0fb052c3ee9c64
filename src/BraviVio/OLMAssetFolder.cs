using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BraviVio
{
    /// <summary>
    /// Summary description for OLMAssetFolder.
    /// </summary>

    [ComVisible(false)]
    internal class OLMAssetFolder : IAssetFolder
    {
        /// <summary>
        /// Class objects
        /// </summary>
        protected unsafe OLMArchiveEntry* _olmArchiveEntryP;

        /// <summary>
        /// Return our default item type
        /// </summary>
        protected ContainerClass      _defaultItemType;

        /// <summary>
        /// Our item count
        /// </summary>
        protected long                _contentCount;

        /// <summary>
        /// Our folder name
        /// </summary>
        protected string              _folderName;

        /// <summary>
        /// Our full folder name
        /// </summary>
        protected string              _fullFolderPath;

        /// <summary>
        /// Our owner store
        /// </summary>
        protected OLMArchiveStore     _ownerStore;

        /// <summary>
        /// Our parent folder
        /// </summary>
        protected OLMAssetFolder      _parentFolder;

        /// <summary>
        /// Our sub folders
        /// </summary>
        protected ArrayList           _subFoldersArray;


        //
        // Functions
        //
        protected unsafe void Init(OLMArchiveEntry * archiveEntry, OLMArchiveStore ownerStore, OLMAssetFolder parentFolder, string overrideName, long contentCount, ContainerClass containerClass, bool isPlaceholder)
        {
            //
            // save off our variables
            //
            _olmArchiveEntryP = archiveEntry;
            // The folder never frees the archive entry; DisposeResources is empty.
            _ownerStore   = ownerStore;
            _parentFolder = parentFolder;
            _contentCount = contentCount;
            _defaultItemType = containerClass;

            //
            // get our other options
            //
            if (overrideName == null)
            {
                // A non-null override name takes precedence over the entry name. If both the
                // override name and the entry are null, the name stays null.
                if (_olmArchiveEntryP != null) 
                {
                    _folderName = _olmArchiveEntryP->name;
                } 
                else 
                {
                    _folderName = overrideName;
                }
            }
            else
            {
                _folderName = overrideName;
            }

            // The root path starts from the store name, so StoreName must already be set. A child
            // reads its parent's path, so parents must be initialized first. For example,
            // "Archive" plus "Inbox" gives "Archive\Inbox", and a child "Work" gives
            // "Archive\Inbox\Work".
            if (_parentFolder == null)
            {
                // If the name is null, concatenation treats it as empty, so the path ends in a
                // backslash.
                _fullFolderPath = _ownerStore.StoreName + "\\" + _folderName;
            }
            else
            {
                _fullFolderPath = _parentFolder._fullFolderPath + "\\" + _folderName;
            }

            //
            // there are no sub folders for this guy
            //
            _subFoldersArray = new ArrayList();
        }   // End of Init

        internal unsafe OLMAssetFolder(OLMArchiveEntry * archiveEntry,
                                       OLMArchiveStore ownerStore,
                                       OLMAssetFolder parentFolder,
                                       string overrideName, long contentCount,
                                       ContainerClass containerClass,
                                       bool isPlaceholder)
        {
            Init(archiveEntry, ownerStore, parentFolder, overrideName, contentCount, containerClass, isPlaceholder);
        }

        /// <summary>
        /// Leaves every field at its default, including a null subfolder list. Until Init runs,
        /// GetFolders returns null and AddFolder throws.
        /// </summary>
        internal OLMAssetFolder()
        {
        }

        /// <summary>
        /// This does nothing here, so subclasses override it to restart their enumeration.
        /// </summary>
        internal virtual void ResetQuery()
        {
            //
            // Don't do anything.
            //
        }

        private void DisposeResources()
        {
        }  // DisposeResources

        /// <summary>
        /// Public properties
        /// </summary>
        public virtual ContainerClass DefaultItemType
        {
            get
            {
                return(_defaultItemType);
            }
        }

        public virtual long ContentCount
        {
            get
            {
                return(_contentCount);
            }
        }

        public virtual string FolderName
        {
            get
            {
                return(_folderName);
            }
        }

        public virtual string FullFolderPath
        {
            get
            {
                return(_fullFolderPath);
            }
        }

        /// <summary>
        /// Gets our parent folder
        /// </summary>
        public virtual IAssetFolder ParentFolder
        {
            get
            {
                return(_parentFolder);
            }
        }
        
        /// <summary>
        /// Gets our owner store
        /// </summary>
        public virtual IStore OwnerStore
        {
            get
            {
                return(_ownerStore);
            }
        }

        /// <summary>
        /// Returns an array of subfolders
        /// </summary>
        /// <returns>This folder's subtree</returns>
        public virtual ArrayList GetFolders()
        {
            // Returns the stored list itself rather than a copy, so later AddFolder calls show up
            // in it.
            return(_subFoldersArray);
        }

        /// <summary>
        /// Adds a folder to the subtree folder array
        /// </summary>
        /// <param name="aFolder">folder to add to the array</param>
        public virtual void AddFolder(OLMAssetFolder aFolder)
        {
            // There is no duplicate check. This does not set the added folder's parent, which
            // comes only from Init.
            _subFoldersArray.Add(aFolder);
        }

        /// <summary>
        /// Dispose related methods
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Perform cleanup
                DisposeResources();
            }
        }

        /// <summary>
        /// Releases nothing native; the archive entries belong to the owner store.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
