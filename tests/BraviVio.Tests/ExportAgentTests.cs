/*
 * Checks that an export agent writes every folder and item of the sample archive into an XML file
 * at a temporary path and reports its progress, and that cancelling from a progress callback stops
 * the export early. xUnit makes a new instance for each test, so each test gets its own temporary
 * file from the field initializer, and Dispose deletes that file afterwards. NewAgent points the
 * settings at that file. Export opens the sample store, runs the agent, disposes both, and only
 * then loads the file as XML.
 */
using System;
using System.IO;
using System.Xml;
using BraviVio;
using Xunit;

namespace BraviVio.Tests
{
    public class ExportAgentTests : IDisposable
    {
        private readonly string _pstPath = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(_pstPath);
        }

        private IExportAgent NewAgent()
        {
            ExportSettings settings = new ExportSettings();
            settings.PSTFilePath = _pstPath;
            return new ExportAgentFactory().GetExportAgent(settings);
        }

        /// <returns>What the PST stand-in wrote</returns>
        private XmlDocument Export(IExportAgent agent, RecordingPresenter presenter)
        {
            // The store gets its own fresh presenter rather than the one under test, so store
            // loading never reaches the test presenter's OnChange. In the cancel test, reaching it
            // would call agent.Cancel before the export even starts.
            using (IStore store = new StoreProvider().CreateStore(RecordingPresenter.SamplePath, new RecordingPresenter()))
            using (agent)
            {
                agent.Export(store, presenter);
            }
            // The file is read only after both using blocks close, so the agent has already been
            // disposed.
            XmlDocument pst = new XmlDocument();
            pst.Load(_pstPath);
            return pst;
        }

        [Fact]
        public void Export_WritesEveryFolderAndItemIntoThePstFile()
        {
            RecordingPresenter presenter = new RecordingPresenter();
            XmlDocument pst = Export(NewAgent(), presenter);

            // The tree is expected under a root pst element, with Accounts and then the account
            // folder, mirroring the store's folder tree.
            XmlElement account = (XmlElement)pst.SelectSingleNode("/pst/folder[@name='Accounts']/folder[@name='john@example.com']");
            XmlElement inbox = (XmlElement)account.SelectSingleNode("folder[@name='Inbox']");
            Assert.Equal("Mail", inbox.GetAttribute("class"));
            Assert.Equal(2, inbox.SelectNodes("item").Count);
            Assert.Equal("Quarterly report", inbox.SelectSingleNode("item[1]/field[@name='OPFMessageCopySubject']").InnerText);
            Assert.Equal("ann@example.com", inbox.SelectSingleNode("item[1]/field[@name='OPFMessageCopyFromAddresses']").InnerText);
            Assert.Equal("john@example.com; bob@example.com", inbox.SelectSingleNode("item[1]/field[@name='OPFMessageCopyToAddresses']").InnerText);
            Assert.Equal("Lunch on Friday", inbox.SelectSingleNode("item[2]/field[@name='OPFMessageCopySubject']").InnerText);
            Assert.Equal("Project plan", inbox.SelectSingleNode("folder[@name='Work']/item/field[@name='OPFMessageCopySubject']").InnerText);
            Assert.Equal(1, account.SelectNodes("folder[@name='Sent Items']/item").Count);
            Assert.Equal("Contact", account.SelectSingleNode("folder[@name='Contacts']/@class").Value);
            Assert.Equal("Bob Stone", account.SelectSingleNode("folder[@name='Contacts']/item[2]/field[@name='OPFContactCopyDisplayName']").InnerText);
            Assert.Equal("Room 4", account.SelectSingleNode("folder[@name='Calendar']/item[@kind='Appointment']/field[@name='OPFCalendarEventCopyLocation']").InnerText);
            // Seven folders: Accounts, the account, Inbox, Work, Sent Items, Contacts and
            // Calendar. Seven items: 2 in Inbox, 1 in Work, 1 in Sent Items, 2 in Contacts and 1
            // in Calendar.
            Assert.Equal(7, pst.SelectNodes("//folder").Count);
            Assert.Equal(7, pst.SelectNodes("//item").Count);
            // The label shows processed items over the total, and the overall value ends at 100
            // once all items are done.
            Assert.Equal("Overall : Items [ 7 / 7 ]", presenter.LastLabel);
            Assert.Equal(100, presenter.LastOverAll);
        }

        [Fact]
        public void Cancel_AfterTheFirstItem_StopsTheExportAndKeepsWhatWasWritten()
        {
            IExportAgent agent = NewAgent();
            RecordingPresenter presenter = new RecordingPresenter();
            // Every presenter setter now calls Cancel, so the first progress report asks the agent
            // to stop. The test expects that to take effect after exactly one item, with the label
            // reading 1 of 7.
            presenter.OnChange = agent.Cancel;

            XmlDocument pst = Export(agent, presenter);

            Assert.Equal(1, pst.SelectNodes("//item").Count);
            Assert.Equal("Overall : Items [ 1 / 7 ]", presenter.LastLabel);
        }
    }
}
