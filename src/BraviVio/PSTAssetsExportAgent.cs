using System;
using System.IO;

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

        /// <summary>
        /// Percentages use double division. For example, 25 of 200 items gives 12.5. A zero count
        /// yields NaN or Infinity rather than an exception.
        /// </summary>
        protected void UpdateProgressPresenter(IProgressPresenter progressPresenter, long currentFolderCount, long sourceContentCount)
        {
            long numProcessed = _numberOfItemsExported;
            long outOfItems   = _totalItemsToExport;

            // Set the progress values
            progressPresenter.OverAllItemsLabel  = "Overall : Items [ " + numProcessed.ToString() + " / " + outOfItems.ToString() + " ]";
            progressPresenter.CurrentProgressValue = (double)currentFolderCount / (double)sourceContentCount * 100;
            // This reads the fields again instead of the locals, so it can differ from the label
            // if a count changes in between.
            progressPresenter.OverAllProgressValue = (double)_numberOfItemsExported / (double)_totalItemsToExport * 100;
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
