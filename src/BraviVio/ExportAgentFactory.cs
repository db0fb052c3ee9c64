/*
 * Always returns an export agent that writes into a PST file, built from the given export
 * settings.
 */
namespace BraviVio
{
    /// <summary>
    /// Summary description for ExportAgentFactory.
    /// </summary>
    public class ExportAgentFactory
    {
        public ExportAgentFactory()
        {
        }

        public IExportAgent GetExportAgent(ExportSettings exportSettings)
        {
            return new PSTAssetsExportAgent(exportSettings);
        }
    }
}
