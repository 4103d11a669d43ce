/*
 * Builds JSON test-automation requests for an EBICS server and browses the server directory tree
 * they return. Each request (directory listing, download or delete) is written to the Tmp folder
 * under ftxInstallPath and sent with the JTU order type. At the same moment the matching result
 * path in the Data folder is remembered in jtdTargetFile, with its kind in jtdTargetFileType. A
 * later JTD click fetches that result, and for a listing it deserializes the JSON into the
 * TreeView. Selecting a tree node fills the ListView, and its right-click menu starts new download
 * or delete requests.
 */
using NorviVo.Properties;
using EbicsServerDotNet2.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EbicsServerDotNet2.Models.TestAutomationRequest;
using File = EbicsServerDotNet2.Models.File;

namespace NorviVo
{
    public partial class FormEbicsServerDirectories2 : Form
    {
        /// <summary>
        /// Order type strings. They are passed to the job and also embedded in file names: JTU
        /// sends a request file, JTD fetches the server's answer for the same target id.
        /// </summary>
        private const string downloadAdminOrderType = "JTD";
        private const string uploadAdminOrderType = "JTU";

        private readonly string ebicsHostId;
        private readonly string ebicsPartnerId;
        private readonly string ebicsUserId;

        /// <summary>
        /// The current target id, created at construction and shown on Load. It is reassigned by
        /// the JTU button, New Target ID, Download and Delete, and passed to the JTD job.
        /// </summary>
        private Guid targetId = Guid.NewGuid();
        /// <summary>
        /// The result file the next JTD click fetches into the Data folder. It is set together with
        /// jtdTargetFileType by every request sender and cleared by New Target ID, and the JTD
        /// button refuses to run unless both are set.
        /// </summary>
        private string jtdTargetFile;
        private TestAutomationJob? jtdTargetFileType = null;
        /// <summary>
        /// The context menu currently shown for the file list, kept so the next right-click can
        /// dispose it.
        /// </summary>
        private ContextMenuStrip contextMenuFiles;
        /// <summary>
        /// These values are stored unchanged and passed through to ReadJob and ClassEClientJob1.
        /// dbDir also forms the default result path in ExecuteEbicsJob.
        /// </summary>
        private readonly string dbDir;
        private readonly string contractXml;
        private readonly string logPath;
        private readonly string logFileFullPath;
        private readonly string ftxInstallPath;
        private readonly int bc;

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist. The ids and paths are
        /// only stored here, and nothing is sent until a button is clicked.
        /// </summary>
        public FormEbicsServerDirectories2(string dbDir, string ebicsHostId, string ebicsPartnerId, string ebicsUserId, string contractXml, int bc, string logPath, string logFileFullPath, string ftxInstallPath)
        {
            InitializeComponent();

            this.dbDir = dbDir;
            this.ebicsHostId = ebicsHostId;
            this.ebicsPartnerId = ebicsPartnerId;
            this.ebicsUserId = ebicsUserId;
            this.contractXml = contractXml;
            this.bc = bc;
            this.logPath = logPath;
            this.logFileFullPath = logFileFullPath;
            this.ftxInstallPath = ftxInstallPath;
        }

        /// <summary>
        /// Fills the input boxes with defaults and sets up both views. It runs once, before the
        /// user can click anything.
        /// </summary>
        private void FormEbicsServerDirectories2_Load(object sender, EventArgs e)
        {
            // Set initial values
            textBoxTargetId.Text = targetId.ToString("D");
            // The filter "*" becomes a one-element filter list, and the directory default matches
            // the fallback in CreateTestAutomationDirRequest.
            textBoxFilter.Text = "*";
            textBoxDirectoryAlias.Text = "BVI_TBS-Log";
            textBoxDirectory.Text = @"[BasePath]\log\activ";

            SuspendLayout();

            // Initialize image lists for TreeView and ListView
            treeViewDirectories.ImageList = CreateImageList();
            // Each control gets its own ImageList from a separate call. Both lists contain the
            // "folder" and "file" keys that nodes and items refer to.
            listViewFiles.SmallImageList = CreateImageList();

            // Initialize ListView columns
            listViewFiles.Columns.Add("Name", 200);
            // The column order must match the SubItems order in LoadFilesInListView: name, then
            // size, type and date.
            listViewFiles.Columns.Add("Size", 80);
            listViewFiles.Columns.Add("Type", 100);
            listViewFiles.Columns.Add("Date Modified", 120);

            ResumeLayout(false);
        }

        /// <summary>
        /// Sends a DIR (directory listing) request through JTU. The request goes out at once, but
        /// its answer is only read by a later JTD click.
        /// </summary>
        private void ButtonJtuRequest_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Create new Target ID?", "Create new Target ID", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                textBoxTargetId.Text = Guid.NewGuid().ToString("D");
            }
            // The text box may be edited by hand, so it is parsed again here. On failure targetId
            // keeps its value, the one in the response path that a following JTD fetches.
            if (!Guid.TryParse(textBoxTargetId.Text, out Guid parsedTargetId))
            {
                MessageBox.Show("Invalid Target ID format.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            targetId = parsedTargetId;

            // One timestamp is used for both paths, so the Tmp request file and the Data result
            // file differ only in folder, order type and extension.
            DateTime regardDataSentTime = DateTime.Now;
            var testAutomationFileRequest = CreateTestAutomationDirRequest(targetId);

            // The file name holds host, partner, user, order type, the hyphenated target id, a
            // yyyyMMddHHmmss.fff timestamp and the job kind.
            var srcFile = Path.Combine(ftxInstallPath, "Tmp", $"{ebicsHostId}.{ebicsPartnerId}.{ebicsUserId}.{uploadAdminOrderType}.{targetId:D}.{regardDataSentTime:yyyyMMddHHmmss.fff}.DIR.json");
            jtdTargetFile = Path.Combine(ftxInstallPath, "Data", $"{ebicsHostId}.{ebicsPartnerId}.{ebicsUserId}.{downloadAdminOrderType}.{targetId:D}.{regardDataSentTime:yyyyMMddHHmmss.fff}.DIR.json");
            jtdTargetFileType = TestAutomationJob.DIR;
            // The request is written as UTF-8 without a byte order mark. A missing Tmp folder
            // throws here, and this handler has no catch.
            System.IO.File.WriteAllText(srcFile, testAutomationFileRequest, new UTF8Encoding(false));

            ExecuteAutomationTestRequest(uploadAdminOrderType, srcFile);
        }

        /// <summary>
        /// Fetches the result of the last request with JTD and, for a directory listing, shows it
        /// in the tree.
        /// </summary>
        private void ButtonJtdRequest_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(jtdTargetFile))
            {
                MessageBox.Show("Please execute the JTU request first to obtain a valid Target ID and prepare the DIR request.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!jtdTargetFileType.HasValue)
            {
                MessageBox.Show("Unknown JTD target file type." + Environment.NewLine + "Value of 'jtdTargetFileType' is NULL.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the JTD call passes the target id, so only its job text gets a TARGETID line.
            // The job shows a modal result dialog before control returns here.
            ExecuteAutomationTestRequest(downloadAdminOrderType, jtdTargetFile, targetId);

            // Download and delete results are left on disk as fetched, and only DIR results are
            // parsed. If the file is missing after JTD, the tree keeps its old content.
            switch (jtdTargetFileType.Value)
            {
                case TestAutomationJob.DWNLD:
                    break;
                case TestAutomationJob.DEL:
                    break;
                case TestAutomationJob.DIR:
                    if (System.IO.File.Exists(jtdTargetFile))
                    {
                        try
                        {
                            DirResponse dirResponse = JsonConvert.DeserializeObject<DirResponse>(System.IO.File.ReadAllText(jtdTargetFile, new UTF8Encoding(false)));
                            // Only the first root is shown, matching the single root that
                            // CreateTestAutomationDirRequest sends. A null response or an empty
                            // Roots throws and ends in the message below.
                            LoadDirectoryStructure(dirResponse.Roots[0]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show($"Error deserializing DIR response: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Starts a fresh target id and forgets the pending result, so JTD is refused until another
        /// request is sent.
        /// </summary>
        private void ButtonNewTargetId_Click(object sender, EventArgs e)
        {
            targetId = Guid.NewGuid();
            textBoxTargetId.Text = targetId.ToString("D");
            jtdTargetFile = null;
            jtdTargetFileType = null;
        }

        /// <summary>
        /// On a right-click, collects the File objects tagged on the selected items. The menu is
        /// offered only when at least one is selected.
        /// </summary>
        private void ListViewFiles_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Show context menu on right-click
                var selectedFiles = new List<File>();
                foreach (ListViewItem item in listViewFiles.SelectedItems)
                {
                    if (item.Tag is File file)
                    {
                        selectedFiles.Add(file);
                    }
                }

                if (selectedFiles.Count > 0)
                {
                    // A new menu is built on every right-click; the previous one is released.
                    contextMenuFiles?.Dispose();
                    ContextMenuStrip contextMenu = contextMenuFiles = new ContextMenuStrip();

                    ToolStripMenuItem downloadItem = new ToolStripMenuItem("Download");
                    // Both handlers capture this list, so each menu acts on the selection taken at
                    // the moment of the right-click.
                    downloadItem.Click += (s, args) => DownloadSelectedFiles(selectedFiles);
                    contextMenu.Items.Add(downloadItem);

                    ToolStripMenuItem deleteItem = new ToolStripMenuItem("Delete");
                    deleteItem.Click += (s, args) => DeleteSelectedFiles(selectedFiles);
                    contextMenu.Items.Add(deleteItem);

                    contextMenu.Show(listViewFiles, e.Location);
                }
            }
        }

        #region test automation ebics server directory commands

        /// <summary>
        /// Serializes a DIR request for one root taken from the Directory, Alias and Filter boxes,
        /// with subdirectories included.
        /// </summary>
        private string CreateTestAutomationDirRequest(Guid targetId)
        {
            var filter = textBoxFilter.Text;
            if (string.IsNullOrWhiteSpace(filter)) filter = textBoxFilter.Text;

            var alias = textBoxDirectoryAlias.Text;
            if (string.IsNullOrWhiteSpace(alias)) alias = textBoxDirectoryAlias.Text;

            var directory = textBoxDirectory.Text;
            // Only the directory has a real default. An empty directory box falls back to the same
            // path that Load puts in.
            if (string.IsNullOrWhiteSpace(directory)) directory = @"[BasePath]\log\activ";

            // Filters are split on ';' with empty parts dropped, so "*.txt;;*.xml" gives two
            // filters. TargetId uses the N format, 32 hex digits without hyphens, unlike the
            // hyphenated D format in the file names.
            var request = new Rootobject
            {
                Job = "DIR",
                DIRParameter = new DIRParameter
                {
                    BaseDir = new Basedir
                    {
                        Roots = new[]
                        {
                            new Root()
                            {
                                Alias = alias,
                                Path = directory,
                                WithSubDir = true,
                                Filters = filter.Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries)
                            }
                        }
                    },
                    TargetId = $"{targetId:N}"
                }
            };

            // Indented JSON is what the JTU request file contains.
            return JsonConvert.SerializeObject(request, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Serializes a file-list job such as DWNLD or DEL. The enum name becomes the Job string,
        /// and each selected file's FullPath becomes an entry of FullFilePath.
        /// </summary>
        private string CreateTestAutomationFileListRequest(Guid targetId, TestAutomationJob job, List<File> selectedFiles)
        {
            var request = new Rootobject
            {
                Job = $"{job}",
                FileListParameter = new FilelistParameter
                {
                    FullFilePath = selectedFiles.Select(f => f.FullPath).ToArray(),
                    TargetId = $"{targetId:N}"
                }
            };
            return JsonConvert.SerializeObject(request, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Executes a JTD or JTU EBICS-Server admin order type of message (file needs to be already generated)
        /// </summary>
        private void ExecuteAutomationTestRequest(string orderType, string filename, Guid? targetId = null)
        {
            ClassLogger.DebugLog("###########################\r\n\t\t\tSend " + orderType + " - jbc Testautomation Request:\r\n\t\t      ###########################");

            // The call always passes isDownload false and an empty FTX parameter, so the job label
            // starts with "SND" and no default result path is built.
            try
            {
                ExecuteEbicsJob(orderType, string.Empty, false, filename, targetId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Fehler);
            }
        }
        /// <summary>
        /// Builds one EBICS job, runs it and shows its outcome in a FormJobResult dialog. Any
        /// exception is logged to logFileFullPath and shown, not rethrown. The return value is the
        /// file path used, including a default if one was built.
        /// </summary>
        internal string ExecuteEbicsJob(string orderType, string ftxParameter, bool isDownload, string trgtOrSrcFile, Guid? targetId)
        {
            try
            {
                string ext = "json";

                // Only a download without a file gets the default dbDir path, named
                // partner.user.host.ordertype.json.
                if (isDownload && string.IsNullOrWhiteSpace(trgtOrSrcFile))
                {
                    trgtOrSrcFile = Path.Combine(dbDir, string.Format("{0}.{1}.{2}.{3}.{4}", ebicsPartnerId, ebicsUserId, ebicsHostId, orderType, ext));
                }

                // jobCount is 1, so both loops run once and the job is first and last at once.
                int jobCount = 1;
                ClassEClientJob1[] job = new ClassEClientJob1[jobCount];
                for (int i = 0; i < jobCount; ++i)
                {
                    job[i] = ReadJob((isDownload ? "RCV" : "SND") + "(" + orderType + ")", orderType, trgtOrSrcFile, ftxParameter, targetId);
                }

                for (int i = 0; i < jobCount; ++i)
                {
                    bool first = (i == 0);
                    bool last = (i + 1 == jobCount);

                    // The job is switched to a local job before Execute, and its results are read
                    // only after Execute returns.
                    job[i].SetJobToLocalJob();
                    job[i].Execute(first, last, i);

                    bool success;
                    bool gotData;
                    string errMsg;
                    // A non-HVZ order leaves the file in place whatever the result.
                    job[0].GetResultParams(out success, out gotData, out errMsg);

                    // HVZ: wenn Auestand nicht mehr vorhanden/aktualisiert, dann Datei lschen
                    if (orderType.Equals("HVZ") && success && gotData == false)
                    {
                        System.IO.File.Delete(trgtOrSrcFile);
                    }

                    // ShowDialog blocks until the user closes the result window, so callers such
                    // as the JTD button continue only afterwards.
                    new FormJobResult
                    {
                        adminOrderType = orderType,
                        isDownload = isDownload,
                        success = success,
                        gotData = gotData,
                        errMsg = errMsg,
                        targetFile = trgtOrSrcFile
                    }.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                // The message gives the direction, order type and full exception text, and the
                // same text goes to the log and the message box.
                var msg = "Cannot execute " + (isDownload ? "down" : "up") + "load " + orderType + "." + Environment.NewLine + "Exception: " + ex.ToString();
                ClassLogger.WriteLog(msg, logFileFullPath);
                MessageBox.Show(msg, (isDownload ? "Down" : "Up") + "load " + orderType, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // On failure this is still the path computed before the exception.
            return trgtOrSrcFile;
        }

        /// <summary>
        /// Builds the job text that ClassEClientJob1 receives, with every key prefixed by job
        /// number 0. For a JTU request it is the single line "0.EBICS=SND(JTU)".
        /// </summary>
        private ClassEClientJob1 ReadJob(string ebicsJob, string orderType, string srcOrTargetFilename, string ftxParam, Guid? targetId = null)
        {
            const int jobNumber = 0, filter = 259;
            var fileBuilder = new StringBuilder($"{jobNumber}.EBICS={ebicsJob}");
            // TargetId formats here as the hyphenated D form. An FTX parameter is added only when
            // non-empty.
            if (targetId.HasValue) fileBuilder.Append($"\r\n{jobNumber}.TARGETID={targetId}");
            if (!string.IsNullOrEmpty(ftxParam)) fileBuilder.Append($"\r\n{jobNumber}.FTXPARAM={ftxParam}");

            return new ClassEClientJob1(jobNumber, filter, orderType, string.Empty, contractXml, srcOrTargetFilename, fileBuilder.ToString(), bc, logPath, dbDir, logFileFullPath, ftxInstallPath);
        }
        #endregion

        #region treeview and listview setup

        /// <summary>
        /// Draws the two 16x16 icons at run time instead of loading resources: a yellow box under
        /// "folder" and a lined white page under "file".
        /// </summary>
        private ImageList CreateImageList()
        {
            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);

            // Create a directory icon (simple yellow folder)
            var folderBitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(folderBitmap))
            {
                g.FillRectangle(Brushes.Yellow, 2, 4, 12, 8);
                g.DrawRectangle(Pens.Black, 2, 4, 12, 8);
            }
            imageList.Images.Add("folder", folderBitmap);

            // Create a file icon (simple white page)
            var fileBitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(fileBitmap))
            {
                g.FillRectangle(Brushes.White, 3, 2, 10, 12);
                g.DrawRectangle(Pens.Black, 3, 2, 10, 12);
                g.DrawLine(Pens.Black, 3, 5, 13, 5);
                g.DrawLine(Pens.Black, 3, 7, 13, 7);
                g.DrawLine(Pens.Black, 3, 9, 13, 9);
            }
            imageList.Images.Add("file", fileBitmap);

            return imageList;
        }

        /// <summary>
        /// Replaces the whole tree with the given root, which is expanded at once. A null root
        /// leaves the tree empty.
        /// </summary>
        public void LoadDirectoryStructure(Subdirectory rootDirectory)
        {
            treeViewDirectories.Nodes.Clear();

            if (rootDirectory != null)
            {
                TreeNode rootNode = CreateTreeNode(rootDirectory);
                treeViewDirectories.Nodes.Add(rootNode);

                // Expand the root node by default
                rootNode.Expand();
            }
        }

        /// <summary>
        /// Builds the node and its whole subtree eagerly and recursively. Each node's Tag holds its
        /// Subdirectory for the select and expand handlers.
        /// </summary>
        private TreeNode CreateTreeNode(Subdirectory directory)
        {
            var node = new TreeNode(directory.Name)
            {
                Tag = directory,
                ImageKey = "folder",
                SelectedImageKey = "folder"
            };

            // Add subdirectories
            foreach (var subDir in directory.SubDirectories)
            {
                var subNode = CreateTreeNode(subDir);
                node.Nodes.Add(subNode);
            }

            // If this directory has no subdirectories but we want to enable lazy loading,
            // add a dummy child to force the expand icon to appear
            if (directory.SubDirectories.Count() == 0 && CouldHaveSubdirectories(directory))
            {
                // CouldHaveSubdirectories always returns true, so every leaf directory gets this
                // placeholder. On expand, BeforeExpand removes it and LoadSubdirectories adds
                // nothing, because the list is empty. The node then has no children.
                node.Nodes.Add(new TreeNode("Loading...") { Tag = "dummy" });
            }

            return node;
        }

        /// <summary>
        /// After a confirmation that lists names and sizes, sends a DWNLD request through JTU. A
        /// later JTD fetches the result as a zip file.
        /// </summary>
        private void DownloadSelectedFiles(List<File> selectedFiles)
        {
            try
            {
                var fileNames = new StringBuilder();
                fileNames.AppendLine($"Download {selectedFiles.Count} file(s):");
                foreach (var file in selectedFiles)
                {
                    fileNames.AppendLine($"- {file.Name} ({FormatFileSize(file.Size)})");
                }

                if (MessageBox.Show(fileNames.ToString() + "\n\nDo you want to proceed with the download?",
                                    "Download Files",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DateTime regardDataSentTime = DateTime.Now;
                    // A fresh target id per download keeps its request and result files apart from
                    // earlier ones.
                    targetId = Guid.NewGuid();
                    textBoxTargetId.Text = targetId.ToString("D");

                    var testAutomationFileListRequest = CreateTestAutomationFileListRequest(targetId, TestAutomationJob.DWNLD, selectedFiles);

                    var srcFile = Path.Combine(ftxInstallPath, "Tmp", $"{ebicsHostId}.{ebicsPartnerId}.{ebicsUserId}.{uploadAdminOrderType}.{targetId:D}.{regardDataSentTime:yyyyMMddHHmmss.fff}.DWNLD.Json");
                    // Unlike the JSON request, the expected result is a .zip. The JTD button
                    // fetches it but does not open it.
                    jtdTargetFile = Path.Combine(ftxInstallPath, "Data", $"{ebicsHostId}.{ebicsPartnerId}.{ebicsUserId}.{downloadAdminOrderType}.{targetId:D}.{regardDataSentTime:yyyyMMddHHmmss.fff}.DWNLD.zip");
                    jtdTargetFileType = TestAutomationJob.DWNLD;
                    System.IO.File.WriteAllText(srcFile, testAutomationFileListRequest, new UTF8Encoding(false));

                    ExecuteAutomationTestRequest(uploadAdminOrderType, srcFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error downloading files: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a warning confirmation, sends a DEL request through JTU and removes the listed
        /// items from the ListView.
        /// </summary>
        private void DeleteSelectedFiles(List<File> selectedFiles)
        {
            try
            {
                var filePaths = new StringBuilder();
                filePaths.AppendLine($"Delete {selectedFiles.Count} file(s):");
                foreach (var file in selectedFiles)
                {
                    filePaths.AppendLine($"- {file.Name} ({FormatFileSize(file.Size)})");
                }

                if (MessageBox.Show(filePaths.ToString() + "\n\nAre you sure you want to delete these files? This action cannot be undone.",
                                    "Delete Files",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    DateTime regardDataSentTime = DateTime.Now;
                    // Like a download, a deletion gets a fresh target id and overwrites
                    // jtdTargetFile. The JTD button then fetches the server's DEL result.
                    targetId = Guid.NewGuid();
                    textBoxTargetId.Text = targetId.ToString("D");

                    var testAutomationFileListRequest = CreateTestAutomationFileListRequest(targetId, TestAutomationJob.DEL, selectedFiles);

                    var srcFile = Path.Combine(ftxInstallPath, "Tmp", $"{ebicsHostId}.{ebicsPartnerId}.{ebicsUserId}.{uploadAdminOrderType}.{targetId:D}.{regardDataSentTime:yyyyMMddHHmmss.fff}.DEL.Json");
                    jtdTargetFile = Path.Combine(ftxInstallPath, "Data", $"{ebicsHostId}.{ebicsPartnerId}.{ebicsUserId}.{downloadAdminOrderType}.{targetId:D}.{regardDataSentTime:yyyyMMddHHmmss.fff}.DEL.json");
                    jtdTargetFileType = TestAutomationJob.DEL;
                    System.IO.File.WriteAllText(srcFile, testAutomationFileListRequest, new UTF8Encoding(false));

                    ExecuteAutomationTestRequest(uploadAdminOrderType, srcFile);

                    // The DEL request has been sent to the server, so the files leave the list view
                    // too.
                    MessageBox.Show($"Deletion of {selectedFiles.Count} file(s) completed.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    foreach (var file in selectedFiles)
                    {
                        // Items are matched by reference to the File objects captured at
                        // right-click. The directory's Files collection is not changed, so
                        // selecting the node again shows them from the loaded listing.
                        var itemToRemove = listViewFiles.Items
                                                  .Cast<ListViewItem>()
                                                  .FirstOrDefault(item => item.Tag == file);

                        if (itemToRemove != null)
                        {
                            listViewFiles.Items.Remove(itemToRemove);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error deleting files: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Always true, so every directory without subdirectories gets the expandable placeholder.
        /// </summary>
        private bool CouldHaveSubdirectories(Subdirectory directory)
        {
            return true;
        }

        /// <summary>
        /// The placeholder node has a string Tag, so selecting it leaves the file list as it was.
        /// </summary>
        private void TreeViewDirectories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node?.Tag is Subdirectory directory)
            {
                LoadFilesInListView(directory);
            }
        }

        private void TreeViewDirectories_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // When a node is expanded and holds only the dummy child,
            // replace it with the actual content

            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag?.ToString() == "dummy")
            {
                // The placeholder is removed before loading, so a node is filled this way only
                // once.
                e.Node.Nodes.Clear();

                if (e.Node.Tag is Subdirectory directory)
                {
                    LoadSubdirectories(e.Node, directory);
                }
            }
        }

        /// <summary>
        /// Adds a node for each subdirectory of an already loaded listing. Nothing is fetched from
        /// the server.
        /// </summary>
        private void LoadSubdirectories(TreeNode parentNode, Subdirectory directory)
        {
            try
            {
                foreach (var subDir in directory.SubDirectories)
                {
                    // Recursively add subdirectories
                    var subNode = CreateTreeNode(subDir);
                    parentNode.Nodes.Add(subNode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error loading subdirectories: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the list with the files of one directory. Each item's Tag holds its File, for
        /// the context menu and for removal after a delete.
        /// </summary>
        private void LoadFilesInListView(Subdirectory directory)
        {
            listViewFiles.Items.Clear();

            foreach (var file in directory.Files)
            {
                var item = new ListViewItem(file.Name)
                {
                    Tag = file,
                    ImageKey = "file"
                };

                item.SubItems.Add(FormatFileSize(file.Size));
                item.SubItems.Add(GetFileTypeDescription(file.Extension));
                // The date shows day first with minutes and no seconds, for example 05.03.2021
                // 14:07.
                item.SubItems.Add(file.LastModified.ToString("dd.MM.yyyy HH:mm"));

                listViewFiles.Items.Add(item);
            }

            // Auto-size columns
            foreach (ColumnHeader column in listViewFiles.Columns)
            {
                // Sizing to content replaces the widths set in Load each time a directory is
                // shown.
                column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        /// <summary>
        /// Divides by 1024 until the value is under 1024 or the unit reaches GB. 1536 gives "1.5
        /// KB", 1048576 gives "1 MB", 1023 stays "1023 B", and 5 TiB shows as "5120 GB".
        /// </summary>
        private string FormatFileSize(long bytes)
        {
            string[] sizes = { "B", "KB", "MB", "GB" };
            double len = bytes;
            int order = 0;

            while (len >= 1024 && order < sizes.Length - 1)
            {
                order++;
                len = len / 1024;
            }

            return $"{len:0.##} {sizes[order]}";
        }

        /// <summary>
        /// Lookup is case-insensitive because the extension is lowercased first. A null or empty
        /// extension gives "File".
        /// </summary>
        private string GetFileTypeDescription(string extension)
        {
            if (string.IsNullOrEmpty(extension))
                return "File";

            extension = extension.ToLowerInvariant();

            var fileTypes = new Dictionary<string, string>
            {
                { ".txt", "Text Document" },
                { ".pdf", "PDF Document" },
                { ".xml", "XML Document" },
                { ".csv", "CSV File" },
                { ".zip", "ZIP Archive" },
                { ".exe", "Application" },
                { ".dll", "Dynamic Link Library" }
            };

            // An unknown extension loses its first character and is uppercased, so ".json" gives
            // "JSON File".
            return fileTypes.ContainsKey(extension)
                ? fileTypes[extension]
                : $"{extension.ToUpperInvariant().Substring(1)} File";
        }

        /// <summary>
        /// The member names are the Job strings written to the JSON, so renaming one changes what
        /// is sent. They also tell the JTD button how to handle the fetched file.
        /// </summary>
        private enum TestAutomationJob
        {
            DIR,
            DWNLD,
            DEL
        }
        #endregion
    }
}
