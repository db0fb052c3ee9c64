/*
 * Implements the progress presenter as write-only properties that store the latest value and then
 * run OnChange. Tests can read the final progress afterwards, or use OnChange to trigger a
 * cancellation from inside a progress update.
 */
using System;
using BraviVio;

namespace BraviVio.Tests
{
    /// <summary>
    /// Keeps the last values it is given; OnChange runs after each one.
    /// </summary>
    internal class RecordingPresenter : IProgressPresenter
    {
        /// <summary>
        /// The sample archive is expected next to the test binaries.
        /// </summary>
        internal static readonly string SamplePath = System.IO.Path.Combine(AppContext.BaseDirectory, "Archive.olm");

        internal string LastLabel;
        internal double LastCurrent;
        internal double LastOverAll;
        /// <summary>
        /// An empty delegate by default lets each setter call OnChange without a null check.
        /// </summary>
        internal Action OnChange = delegate { };

        public string OverAllItemsLabel
        {
            set { LastLabel = value; OnChange(); }
        }

        public double CurrentProgressValue
        {
            set { LastCurrent = value; OnChange(); }
        }

        public double OverAllProgressValue
        {
            set { LastOverAll = value; OnChange(); }
        }
    }
}
