/*
 * Opens the archive named by the first argument as a store, prints its folder tree, then exports
 * the store to the PST path given as the second argument. One console presenter is passed to both
 * the store and the export agent. The agent is disposed before the store, because nested using
 * blocks end inner first.
 */
using System;
using System.Collections;
using BraviVio;

namespace OlmToPst
{
    /// <summary>
    /// Writes the overall label to the console when it changes.
    /// </summary>
    internal class ConsoleProgressPresenter : IProgressPresenter
    {
        private string _overAllItemsLabel;

        public string OverAllItemsLabel
        {
            set
            {
                // Prints only when the label differs from the last one, so repeated labels appear
                // once.
                if (value != _overAllItemsLabel)
                {
                    _overAllItemsLabel = value;
                    Console.WriteLine(value);
                }
            }
        }

        public double CurrentProgressValue
        {
            // Numeric progress is discarded; only labels reach the console.
            set { }
        }

        public double OverAllProgressValue
        {
            set { }
        }
    }

    /// <summary>
    /// Opens an .olm archive, prints its folder tree and exports it into a PST file.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Depth-first: each folder's line comes before its sub folders, indented two more spaces
        /// per level.
        /// </summary>
        private static void PrintFolders(ArrayList folders, string indent)
        {
            foreach (IAssetFolder folder in folders)
            {
                Console.WriteLine(indent + folder.FullFolderPath + "  " + folder.ContentCount + " " + folder.DefaultItemType);
                PrintFolders(folder.GetFolders(), indent + "  ");
            }
        }

        private static int Main(string[] args)
        {
            // With fewer than two arguments it returns 1 before opening anything; extra arguments
            // are ignored.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: OlmToPst <archive.olm> <output.pst>");
                return 1;
            }

            ConsoleProgressPresenter presenter = new ConsoleProgressPresenter();
            using (IStore store = new StoreProvider().CreateStore(args[0], presenter))
            using (IExportAgent agent = new ExportAgentFactory().GetExportAgent(new ExportSettings { PSTFilePath = args[1] }))
            {
                PrintFolders(store.GetSubTreeFolders(), "");
                agent.Export(store, presenter);
            }
            return 0;
        }
    }
}
