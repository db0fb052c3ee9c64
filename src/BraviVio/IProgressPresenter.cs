namespace BraviVio
{
    /// <summary>
    /// Shows the progress of a load or an export.
    /// </summary>
    public interface IProgressPresenter
    {
        string OverAllItemsLabel { set; }

        /// <summary>
        /// Percent done of the current folder while exporting, or of the archive while loading.
        /// </summary>
        double CurrentProgressValue { set; }

        double OverAllProgressValue { set; }
    }
}
