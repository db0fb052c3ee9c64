namespace BraviVio
{
    /// <summary>
    /// Where an export is written.
    /// </summary>
    public class ExportSettings
    {
        private string _pstFilePath;

        /// <summary>
        /// The path of the PST file to write
        /// </summary>
        public string PSTFilePath
        {
            get
            {
                return(_pstFilePath);
            }
            set
            {
                _pstFilePath = value;
            }
        }
    }
}
