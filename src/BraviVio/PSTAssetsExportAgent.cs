using System;
using System.Collections;
using System.IO;
using System.Xml;
using PSTWriter;

namespace BraviVio
{
    internal class PSTAssetsExportAgent : IExportAgent
    {
        protected long                _totalItemsToExport;
        protected long                _numberOfItemsExported;
        /// <summary>
        /// Volatile, so that a Cancel from another thread is seen by the export loop.
        /// </summary>
        protected volatile bool       _canceled;
        protected ExportSettings      _exportSettings;
        protected string              _demoMessage;
        protected string              _fileStreamFailMessage;
        protected StreamWriter        _extendedLogWriter;

        public PSTAssetsExportAgent(ExportSettings exportSettings)
        {
            _exportSettings = exportSettings;
        }

        /// <summary>
        /// Writes every folder and item of the store into the PST file named in the settings. A
        /// Cancel stops it before the next item, and the file keeps what was written.
        /// </summary>
        public virtual unsafe void Export(IStore store, IProgressPresenter progressPresenter)
        {
            ArrayList folders = store.GetSubTreeFolders();
            _totalItemsToExport    = CountItems(folders);
            _numberOfItemsExported = 0;

            PSTFile pstFile = PSTFile.Create(_exportSettings.PSTFilePath);
            try
            {
                ExportFolders(((OLMArchiveStore)store).GetOLMFileProxy(), folders, pstFile, null, null, progressPresenter);
            }
            finally
            {
                pstFile.Close();
            }
        }

        /// <summary>
        /// Sums the ContentCount of the folders and all their sub folders
        /// </summary>
        private long CountItems(ArrayList folders)
        {
            long count = 0;
            foreach (IAssetFolder folder in folders)
            {
                count += folder.ContentCount + CountItems(folder.GetFolders());
            }
            return(count);
        }

        /// <summary>
        /// Recreates the folders under pstParentFolder, each with its items, then its sub folders.
        /// </summary>
        /// <param name="parentPath">The parent's names from the top joined by '/', null at the top</param>
        private unsafe void ExportFolders(OLMFileProxy * olmFileProxyP, ArrayList folders, PSTFile pstFile, XmlElement pstParentFolder, string parentPath, IProgressPresenter progressPresenter)
        {
            foreach (IAssetFolder folder in folders)
            {
                if (_canceled)
                {
                    return;
                }
                string folderPath = (parentPath == null) ? folder.FolderName : parentPath + "/" + folder.FolderName;
                XmlElement pstFolder = pstFile.AddFolder(pstParentFolder, folder.FolderName, folder.DefaultItemType.ToString());
                long currentFolderCount = 0;
                foreach (XmlElement item in olmFileProxyP->ReadItems(folderPath))
                {
                    if (_canceled)
                    {
                        return;
                    }
                    pstFile.AddItem(pstFolder, folder.DefaultItemType.ToString(), GetFields(item));
                    _numberOfItemsExported++;
                    currentFolderCount++;
                    UpdateProgressPresenter(progressPresenter, currentFolderCount, folder.ContentCount);
                }
                ExportFolders(olmFileProxyP, folder.GetFolders(), pstFile, pstFolder, folderPath, progressPresenter);
            }
        }

        /// <summary>
        /// An item's fields are its child elements by name, with their text. An address list,
        /// an element holding emailAddress children, gets its addresses joined by "; ".
        /// </summary>
        private static ArrayList GetFields(XmlElement item)
        {
            ArrayList fields = new ArrayList();
            foreach (XmlElement field in item.SelectNodes("*"))
            {
                string value = field.InnerText;
                XmlNodeList addresses = field.SelectNodes("emailAddress");
                if (addresses.Count > 0)
                {
                    string[] addressList = new string[addresses.Count];
                    for (int i = 0; i < addresses.Count; i++)
                    {
                        addressList[i] = ((XmlElement)addresses[i]).GetAttribute("OPFContactEmailAddressAddress");
                    }
                    value = string.Join("; ", addressList);
                }
                fields.Add(new DictionaryEntry(field.Name, value));
            }
            return(fields);
        }

        /// <summary>
        /// Percentages use double division. For example, 25 of 200 items gives 12.5. A zero count
        /// yields NaN or Infinity rather than an exception.
        /// </summary>
        protected void UpdateProgressPresenter(IProgressPresenter progressPresenter, long currentFolderCount, long sourceContentCount)
        {
            // Set the progress values
            progressPresenter.OverAllItemsLabel  = "Overall : Items [ " + _numberOfItemsExported + " / " + _totalItemsToExport + " ]";
            progressPresenter.CurrentProgressValue = (double)currentFolderCount / sourceContentCount * 100;
            progressPresenter.OverAllProgressValue = (double)_numberOfItemsExported / _totalItemsToExport * 100;
        }

        /// <summary>
        /// Cancels the current process
        /// </summary>
        public virtual void Cancel()
        {
            _canceled = true;
        }

        /// <summary>
        /// Disposes of all owned resources
        /// </summary>
        private void  DisposeResources ()
        {
        }
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
