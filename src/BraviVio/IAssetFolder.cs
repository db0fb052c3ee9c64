using System;
using System.Collections;

namespace BraviVio
{
    /// <summary>
    /// One folder of a store.
    /// </summary>
    public interface IAssetFolder : IDisposable
    {
        ContainerClass DefaultItemType { get; }

        long ContentCount { get; }

        string FolderName { get; }

        string FullFolderPath { get; }

        IAssetFolder ParentFolder { get; }

        IStore OwnerStore { get; }

        /// <returns>The sub folders, as IAssetFolder</returns>
        ArrayList GetFolders();
    }
}
