using System;
using System.Collections;

namespace BraviVio
{
    /// <summary>
    /// An opened archive with its tree of folders.
    /// </summary>
    public interface IStore : IDisposable
    {
        string StoreName { get; }

        /// <returns>The top-level folders, as IAssetFolder</returns>
        ArrayList GetSubTreeFolders();
    }
}
