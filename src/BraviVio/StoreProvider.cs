namespace BraviVio
{
    /// <summary>
    /// Summary description for StoreProvider.
    /// </summary>
    public class StoreProvider : ICancelable
    {
        private OLMArchiveStore _currentStore = null ;
        /// <summary>
        /// Creates an IStore interface which is implemented appropriately for the
        /// given file.
        /// </summary>
        /// <param name="filePath">The full path to the archive file.</param>
        /// <param name="loadingProgressPresenter">Receives the loading progress.</param>
        /// <returns>An IStore interface.</returns>
        public IStore CreateStore(string filePath, IProgressPresenter loadingProgressPresenter)
        {
                // The store is published before LoadStore runs, so a Cancel during loading can
                // reach it.
                OLMArchiveStore olmStore = new OLMArchiveStore(filePath, loadingProgressPresenter);
                _currentStore = olmStore;

                olmStore.LoadStore();

                // Returns the field rather than the local, so a load cancelled from another thread
                // returns null.
                return (_currentStore);
        }


        public virtual void Cancel()
        {
            // A local copy keeps a concurrent clear from nulling the field between the check and
            // the call.
            OLMArchiveStore s = _currentStore ;

            if (s != null)
            {
                s.Cancel();
                _currentStore = null ;
            }    
        }
    }   // End of StoreProvider class

}
