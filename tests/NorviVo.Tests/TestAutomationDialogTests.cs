/*
 * Runs the EBICS server-directory dialog against a test-automation server rooted in a per-test
 * temporary folder. The constructor lays out a server log tree and the client ftx folders, points
 * the shared TestAutomationServer.Instance at them and opens the form. Tests click the JTU and JTD
 * buttons, or call private download and delete handlers by reflection, answering message boxes
 * through DialogAnswers. JTU must run before JTD, because JTD needs the Target ID that JTU
 * prepares. The last two tests build ClassEClientJob1 directly to check a JTD that finds no data
 * and how the key block is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EbicsServerDotNet2;
using Xunit;
using File = EbicsServerDotNet2.Models.File;

namespace NorviVo.Tests
{
    public class TestAutomationDialogTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per test keeps files and server state from one test out of the next;
        /// Dispose deletes it recursively.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "NorviVoDialog." + Guid.NewGuid().ToString("N"));
        private readonly string serverDir;
        private readonly string ftxDir;
        private readonly FormEbicsServerDirectories2 form;

        public TestAutomationDialogTests()
        {
            serverDir = Path.Combine(root, "server");
            ftxDir = Path.Combine(root, "ftx");
            // Server side: log/activ holds two files plus an archiv subfolder with one more; the
            // JTD listing turns these into the tree and the file list.
            Directory.CreateDirectory(Path.Combine(serverDir, "log", "activ", "archiv"));
            System.IO.File.WriteAllText(Path.Combine(serverDir, "log", "activ", "server.log"), "server started");
            System.IO.File.WriteAllText(Path.Combine(serverDir, "log", "activ", "report.xml"), "<report />");
            System.IO.File.WriteAllText(Path.Combine(serverDir, "log", "activ", "archiv", "old.log"), "old");
            // Client-side ftx folders; downloaded zips are looked for under Data.
            Directory.CreateDirectory(Path.Combine(ftxDir, "Tmp"));
            Directory.CreateDirectory(Path.Combine(ftxDir, "Data"));
            // The static instance is replaced in every test so each run serves this test's folder.
            TestAutomationServer.Instance = new TestAutomationServer(serverDir);

            form = new FormEbicsServerDirectories2(Path.Combine(ftxDir, "Db"), "HOST1", "PARTNER1", "USER1", "<EbicsContract />", 700,
                Path.Combine(root, "log"), Path.Combine(root, "log", "NorviVo.log"), ftxDir);
            form.Show();
        }

        public void Dispose()
        {
            // The form is disposed before its folder tree is removed.
            form.Dispose();
            Directory.Delete(root, true);
        }

        private T Control<T>(string name)
        {
            return (T)typeof(FormEbicsServerDirectories2).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private void Invoke(string method, params object[] args)
        {
            typeof(FormEbicsServerDirectories2).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Answers go to the message boxes the click raises, and DialogAnswers also collects their
        /// texts and the job results.
        /// </summary>
        private DialogAnswers Click(string buttonName, params string[] answers)
        {
            var dialogs = new DialogAnswers(answers);
            using (dialogs)
                Control<Button>(buttonName).PerformClick();
            return dialogs;
        }

        private void ListServerFolder()
        {
            // The new-Target-ID question is answered No, JTD then lists the server folder, and
            // selecting the first tree node, activ, fills the file list.
            Click("buttonJtuRequest", "No");
            Click("buttonJtdRequest");
            TreeView tree = Control<TreeView>("treeViewDirectories");
            tree.SelectedNode = tree.Nodes[0];
        }

        private List<File> ListedFiles(params string[] names)
        {
            // Each list item carries its server File object in Tag, which is what the private
            // download and delete handlers take.
            return Control<ListView>("listViewFiles").Items.Cast<ListViewItem>()
                .Where(item => names.Contains(item.Text)).Select(item => (File)item.Tag).ToList();
        }

        [Fact]
        public void JtuDirThenJtd_ShowsTheServerFolder()
        {
            DialogAnswers jtu = Click("buttonJtuRequest", "No");
            DialogAnswers jtd = Click("buttonJtdRequest");

            Assert.Equal("Create new Target ID: Create new Target ID?", jtu.Messages.Single());
            Assert.True(jtu.JobResults.Single().success);
            Assert.True(jtd.JobResults.Single().success);
            Assert.True(jtd.JobResults.Single().gotData);

            TreeView tree = Control<TreeView>("treeViewDirectories");
            Assert.Equal("activ", tree.Nodes[0].Text);
            Assert.Equal("archiv", tree.Nodes[0].Nodes[0].Text);

            tree.SelectedNode = tree.Nodes[0];
            ListView list = Control<ListView>("listViewFiles");
            Assert.Equal(new[] { "report.xml", "server.log" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
            // '<report />' is 10 characters, so its size shows as 10 B.
            Assert.Equal(new[] { "report.xml", "10 B", "XML Document" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(sub => sub.Text));
            Assert.Equal("LOG File", list.Items[1].SubItems[2].Text);
        }

        [Fact]
        public void DownloadThenJtd_WritesZipOfSelectedFiles()
        {
            ListServerFolder();

            var download = new DialogAnswers("Yes");
            // Yes confirms the download request, and the zip is looked for only after the
            // following JTD run.
            using (download)
                Invoke("DownloadSelectedFiles", ListedFiles("server.log"));
            Click("buttonJtdRequest");

            Assert.True(download.JobResults.Single().success);
            // Exactly one zip matching the JTD download pattern must exist, holding the selected
            // file with its original content.
            string zipFile = Directory.GetFiles(Path.Combine(ftxDir, "Data"), "*.JTD.*.DWNLD.zip").Single();
            using (ZipArchive zip = ZipFile.OpenRead(zipFile))
            using (var reader = new StreamReader(zip.Entries.Single().Open()))
            {
                Assert.Equal("server.log", zip.Entries.Single().Name);
                Assert.Equal("server started", reader.ReadToEnd());
            }
        }

        [Fact]
        public void Delete_RemovesFilesOnTheServer()
        {
            ListServerFolder();

            // Yes confirms the deletion and OK closes the completion message.
            var delete = new DialogAnswers("Yes", "OK");
            using (delete)
                Invoke("DeleteSelectedFiles", ListedFiles("report.xml"));

            Assert.StartsWith("Delete Files: Delete 1 file(s):", delete.Messages[0]);
            Assert.Equal("Delete: Deletion of 1 file(s) completed.", delete.Messages[1]);
            Assert.False(System.IO.File.Exists(Path.Combine(serverDir, "log", "activ", "report.xml")));
            Assert.True(System.IO.File.Exists(Path.Combine(serverDir, "log", "activ", "server.log")));
            Assert.Equal(new[] { "server.log" }, Control<ListView>("listViewFiles").Items.Cast<ListViewItem>().Select(item => item.Text));

            // Listing again proves the file is gone from the server, not just from the list view.
            ListServerFolder();
            Assert.Equal(new[] { "server.log" }, Control<ListView>("listViewFiles").Items.Cast<ListViewItem>().Select(item => item.Text));
        }

        [Fact]
        public void JtdBeforeJtu_ShowsError()
        {
            DialogAnswers jtd = Click("buttonJtdRequest");

            Assert.Equal("Error: Please execute the JTU request first to obtain a valid Target ID and prepare the DIR request.", jtd.Messages.Single());
            // Without a prior JTU, no job runs at all.
            Assert.Empty(jtd.JobResults);
        }

        [Fact]
        public void Jtd_ForUnknownTargetId_ReportsNoData()
        {
            string file = Path.Combine(ftxDir, "Data", "unknown.json");
            // The key block for job 0 asks for a JTD with a freshly generated Target ID that the
            // server has never issued.
            var job = new ClassEClientJob1(0, 259, "JTD", string.Empty, "<EbicsContract />", file, "0.EBICS=SND(JTD)\r\n0.TARGETID=" + Guid.NewGuid(), 700, root, root, Path.Combine(root, "job.log"), ftxDir);

            job.Execute(true, true, 0);

            job.GetResultParams(out bool success, out bool gotData, out string errMsg);
            Assert.True(success);
            Assert.False(gotData);
            Assert.Contains("EBICS_NO_DOWNLOAD_DATA_AVAILABLE", errMsg);
            // A run without data writes no output file, and the job is registered as the last
            // entry in AppData.Instance.Jobs.
            Assert.False(System.IO.File.Exists(file));
            Assert.Same(job, AppData.Instance.Jobs.Last().ClassEClientJob1);
        }

        [Fact]
        public void KeyBlock_OnlyLinesOfTheJobNumberCount()
        {
            string file = Path.Combine(ftxDir, "Data", "other.json");
            // The TARGETID line is numbered for job 1, so job 0 ignores it and ends up with an
            // empty target id.
            var job = new ClassEClientJob1(0, 259, "JTU", string.Empty, "<EbicsContract />", file, "0.EBICS=RCV(JTD)\r\n1.TARGETID=" + Guid.NewGuid(), 700, root, root, Path.Combine(root, "job.log"), ftxDir);

            job.Execute(true, true, 0);

            job.GetResultParams(out bool success, out bool gotData, out string errMsg);
            Assert.False(success);
            Assert.False(gotData);
            Assert.Equal("Invalid target id ''.", errMsg);
        }
    }
}
