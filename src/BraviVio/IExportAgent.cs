using System;

namespace BraviVio
{
    /// <summary>
    /// Writes a store into another format.
    /// </summary>
    public interface IExportAgent : ICancelable, IDisposable
    {
        void Export(IStore store, IProgressPresenter progressPresenter);
    }
}
