/*
 * Checks that StoreProvider reads an .olm archive into a tree of folders, each with a name, a full
 * path, an item count, a default item type, and links to its parent and owning store. It also
 * checks that a cancel during loading makes CreateStore return null, and that a missing file or a
 * non-zip file ends in the framework's exception. Find searches one level of a folder list by
 * name.
 */
using System.Collections;
using System.IO;
using BraviVio;
using Xunit;

namespace BraviVio.Tests
{
    public class StoreProviderTests
    {
        /// <summary>
        /// Linear search that returns the first folder with a matching FolderName, or null if none
        /// matches, so a missing name fails later as a null dereference.
        /// </summary>
        private static IAssetFolder Find(ArrayList folders, string name)
        {
            foreach (IAssetFolder folder in folders)
            {
                if (folder.FolderName == name)
                {
                    return folder;
                }
            }
            return null;
        }

        [Fact]
        public void CreateStore_ReadsTheFolderTreeOfTheArchive()
        {
            RecordingPresenter presenter = new RecordingPresenter();
            using (IStore store = new StoreProvider().CreateStore(RecordingPresenter.SamplePath, presenter))
            {
                // The store name is expected to be the file name without its extension:
                // Archive.olm gives Archive.
                Assert.Equal("Archive", store.StoreName);
                ArrayList top = store.GetSubTreeFolders();
                IAssetFolder accounts = Assert.Single(top.ToArray()) as IAssetFolder;
                // Full paths join folder names with backslashes, starting from the store name.
                Assert.Equal(@"Archive\Accounts", accounts.FullFolderPath);
                // Accounts holds no items of its own, yet its default item type is still Mail.
                Assert.Equal(0, accounts.ContentCount);
                Assert.Equal(ContainerClass.Mail, accounts.DefaultItemType);

                IAssetFolder account = Find(accounts.GetFolders(), "john@example.com");
                ArrayList names = new ArrayList();
                foreach (IAssetFolder folder in account.GetFolders())
                {
                    names.Add(folder.FolderName);
                }
                // Order is asserted, so child folders must come back in archive order. Sorted by
                // name, Calendar would come first.
                Assert.Equal(new object[] { "Inbox", "Sent Items", "Contacts", "Calendar" }, names.ToArray());

                IAssetFolder inbox = Find(account.GetFolders(), "Inbox");
                Assert.Equal(@"Archive\Accounts\john@example.com\Inbox", inbox.FullFolderPath);
                Assert.Equal(2, inbox.ContentCount);
                // Assert.Same checks reference identity, so repeated GetFolders calls must hand
                // back the same folder objects.
                Assert.Same(account, inbox.ParentFolder);
                Assert.Same(store, inbox.OwnerStore);

                IAssetFolder work = Assert.Single(inbox.GetFolders().ToArray()) as IAssetFolder;
                Assert.Equal(@"Archive\Accounts\john@example.com\Inbox\Work", work.FullFolderPath);
                Assert.Equal(1, work.ContentCount);
                Assert.Empty(work.GetFolders());

                Assert.Equal(1, Find(account.GetFolders(), "Sent Items").ContentCount);
                Assert.Equal(2, Find(account.GetFolders(), "Contacts").ContentCount);
                Assert.Equal(ContainerClass.Contact, Find(account.GetFolders(), "Contacts").DefaultItemType);
                Assert.Equal(ContainerClass.Appointment, Find(account.GetFolders(), "Calendar").DefaultItemType);
                // The load's current progress must reach 100 when it completes.
                Assert.Equal(100, presenter.LastCurrent);
                // Dispose runs here and again when the using block ends, so the store must accept
                // a second call.
                store.Dispose();
            }
        }

        [Fact]
        public void Cancel_DuringTheLoad_MakesCreateStoreReturnNull()
        {
            StoreProvider provider = new StoreProvider();
            RecordingPresenter presenter = new RecordingPresenter();
            // Any progress report cancels the load, so it stops at the first report; LastCurrent
            // below 100 shows it never finished.
            presenter.OnChange = provider.Cancel;

            Assert.Null(provider.CreateStore(RecordingPresenter.SamplePath, presenter));
            Assert.True(presenter.LastCurrent < 100);
        }

        [Fact]
        public void CreateStore_OnAMissingFileOrANonZip_FailsWithTheFrameworksException()
        {
            // A temporary file holding XML text, which is not a zip.
            string notAZip = Path.GetTempFileName();
            File.WriteAllText(notAZip, "<emails/>");
            try
            {
                // Appending the suffix gives a path that does not exist.
                Assert.Throws<FileNotFoundException>(() => new StoreProvider().CreateStore(notAZip + ".missing.olm", new RecordingPresenter()));
                // The existing file is not a zip, so the zip reader rejects it with
                // InvalidDataException.
                Assert.Throws<InvalidDataException>(() => new StoreProvider().CreateStore(notAZip, new RecordingPresenter()));
            }
            finally
            {
                File.Delete(notAZip);
            }
        }
    }
}
