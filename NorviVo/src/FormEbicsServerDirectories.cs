using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorviVo
{
    /// <summary>
    /// Dialog für die Anzeige der EBICS-Server-Verzeichnisstruktur im Explorer-Format
    /// </summary>
    public class FormEbicsServerDirectories : Form
    {
        private string cultureInfo;
        private readonly EbicsServerDirectoryService directoryService;
        private TreeView treeViewDirectories;
        private ListView listViewFiles;
        private Splitter splitter;

        /// <summary>
        /// Initialisiert eine neue Instanz der FormEbicsServerDirectories-Klasse
        /// </summary>
        /// <param name="cultureInfo">Kultur-Info für Lokalisierung</param>
        /// <param name="directoryService">Dienst, der die Unterverzeichnisse vom EBICS-Server liefert</param>
        public FormEbicsServerDirectories(string cultureInfo, EbicsServerDirectoryService directoryService)
        {
            // The culture is stored before InitializeComponent runs, so it is already set when the
            // controls are created.
            this.cultureInfo = cultureInfo;
            this.directoryService = directoryService;
            InitializeComponent();
        }

        /// <summary>
        /// Initialisiert die Komponenten des Formulars
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            
            // 
            // FormEbicsServerDirectories
            // 
            this.Text = "EBICS Server Directories";
            this.Size = new Size(800, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowIcon = false;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            
            // 
            // TreeView for directories
            // 
            this.treeViewDirectories = new TreeView
            {
                Dock = DockStyle.Left,
                Width = 300,
                ShowLines = true,
                ShowPlusMinus = true,
                ShowRootLines = true,
                HideSelection = false,
                ImageList = CreateImageList()
            };
            this.treeViewDirectories.AfterSelect += new TreeViewEventHandler(this.TreeViewDirectories_AfterSelect);
            this.treeViewDirectories.BeforeExpand += new TreeViewCancelEventHandler(this.TreeViewDirectories_BeforeExpand);
            
            // 
            // Splitter
            // 
            this.splitter = new Splitter
            {
                Dock = DockStyle.Left,
                Width = 3
            };
            
            // 
            // ListView for files
            // 
            this.listViewFiles = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                GridLines = true,
                MultiSelect = true,
                SmallImageList = CreateImageList()
            };
            
            // Add columns to list view
            this.listViewFiles.Columns.Add("Name", 200);
            this.listViewFiles.Columns.Add("Size", 80);
            this.listViewFiles.Columns.Add("Type", 100);
            this.listViewFiles.Columns.Add("Date Modified", 120);
            
            // 
            // Add controls to form
            // 
            this.Controls.Add(this.listViewFiles);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.treeViewDirectories);
            
            // Add status strip
            var statusStrip = new StatusStrip();
            var statusLabel = new ToolStripStatusLabel("Ready");
            statusStrip.Items.Add(statusLabel);
            this.Controls.Add(statusStrip);
            
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Erstellt eine Image-Liste für Dateiicons
        /// </summary>
        /// <returns>ImageList mit Standard-Icons</returns>
        private ImageList CreateImageList()
        {
            // Each call builds a separate list. The tree and the file list each own their own
            // instance.
            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            
            // Create simple folder and file icons
            var folderBitmap = new Bitmap(16, 16);
            // The using block disposes the Graphics object only. The bitmap stays alive because
            // the image list keeps it.
            using (var g = Graphics.FromImage(folderBitmap))
            {
                g.FillRectangle(Brushes.Yellow, 2, 4, 12, 8);
                g.DrawRectangle(Pens.Black, 2, 4, 12, 8);
            }
            
            var fileBitmap = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(fileBitmap))
            {
                g.FillRectangle(Brushes.White, 3, 2, 10, 12);
                g.DrawRectangle(Pens.Black, 3, 2, 10, 12);
                g.DrawLine(Pens.Black, 3, 5, 13, 5);
                g.DrawLine(Pens.Black, 3, 7, 13, 7);
                g.DrawLine(Pens.Black, 3, 9, 13, 9);
            }
            
            // These keys must match the ImageKey and SelectedImageKey values used for tree nodes
            // and list items. Otherwise no icon is drawn.
            imageList.Images.Add("folder", folderBitmap);
            imageList.Images.Add("file", fileBitmap);
            
            return imageList;
        }

        /// <summary>
        /// Lädt die Verzeichnisstruktur vom EBICS-Server
        /// </summary>
        /// <param name="rootDirectory">Root-Verzeichnis zum Laden</param>
        public void LoadDirectoryStructure(DirectoryInfo rootDirectory)
        {
            // Clearing first lets a second call replace the tree. A null root leaves the tree
            // empty.
            treeViewDirectories.Nodes.Clear();
            
            if (rootDirectory != null)
            {
                var rootNode = CreateTreeNode(rootDirectory);
                treeViewDirectories.Nodes.Add(rootNode);
                // Expanding the root raises BeforeExpand. A root with no known subdirectories
                // therefore starts its lazy load right away.
                rootNode.Expand();
            }
        }

        /// <summary>
        /// Erstellt einen TreeView-Knoten für ein Verzeichnis
        /// </summary>
        /// <param name="directory">Verzeichnis-Information</param>
        /// <returns>TreeView-Knoten</returns>
        private TreeNode CreateTreeNode(DirectoryInfo directory)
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
                // Subdirectories already present in the model are built at once, recursively. Only
                // leaf folders are deferred to lazy loading.
                var subNode = CreateTreeNode(subDir);
                node.Nodes.Add(subNode);
            }
            
            // Add placeholder for lazy loading if there are potential subdirectories
            if (directory.SubDirectories.Count == 0 && CouldHaveSubdirectories(directory))
            {
                var placeholderNode = new TreeNode("Loading...")
                {
                    Tag = "dummy"
                };
                node.Nodes.Add(placeholderNode);
            }
            
            return node;
        }

        /// <summary>
        /// Prüft, ob ein Verzeichnis Unterverzeichnisse haben könnte
        /// </summary>
        /// <param name="directory">Verzeichnis zu prüfen</param>
        /// <returns>True wenn Unterverzeichnisse möglich sind</returns>
        private bool CouldHaveSubdirectories(DirectoryInfo directory)
        {
            return true; // For simplicity, assume all directories could have subdirectories
        }

        /// <summary>
        /// Event-Handler für die Auswahl im Verzeichnisbaum
        /// </summary>
        /// <param name="sender">Das TreeView, das das Event ausgelöst hat</param>
        /// <param name="e">Event-Argumente</param>
        private void TreeViewDirectories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The "as" cast skips nodes whose tag is not a folder, such as the placeholder, so the
            // file list keeps its previous content.
            var directory = e.Node?.Tag as DirectoryInfo;
            if (directory != null)
            {
                LoadFilesInListView(directory);
            }
        }

        /// <summary>
        /// Event-Handler für das Erweitern von TreeView-Knoten
        /// </summary>
        /// <param name="sender">Das TreeView, das das Event ausgelöst hat</param>
        /// <param name="e">Event-Argumente</param>
        private void TreeViewDirectories_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Only a node whose single child is the "dummy" placeholder loads its children here.
            // Clearing it first means later expansions skip this branch, so a folder is fetched at
            // most once, even when the fetch fails or returns nothing.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag?.ToString() == "dummy")
            {
                // The placeholder is removed before loading so it never appears next to the real
                // subfolders. If the fetch returns no folders, the node is left with no children
                // and loses its plus sign.
                e.Node.Nodes.Clear();
                var directory = e.Node.Tag as DirectoryInfo;
                if (directory != null)
                {
                    LoadSubdirectories(e.Node, directory);
                }
            }
        }

        /// <summary>
        /// Lädt Unterverzeichnisse für einen Knoten (Lazy Loading)
        /// </summary>
        /// <param name="parentNode">Der übergeordnete Knoten</param>
        /// <param name="directory">Das übergeordnete Verzeichnis</param>
        private void LoadSubdirectories(TreeNode parentNode, DirectoryInfo directory)
        {
            try
            {
                // Any exception from the fetch is caught below and shown to the user. The nodes
                // added up to that point stay in the tree.
                var subDirectories = GetSubdirectoriesFromWebService(directory.FullPath);
                
                foreach (var subDir in subDirectories)
                {
                    var subNode = CreateTreeNode(subDir);
                    parentNode.Nodes.Add(subNode);
                }
            }
            catch (Exception ex)
            {
                // The message box does not cancel the expansion, so the node still opens, possibly
                // empty.
                MessageBox.Show($"Error loading subdirectories: {ex.Message}", 
                               "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Liefert die Unterverzeichnisse eines Verzeichnisses
        /// </summary>
        /// <param name="path">Pfad des übergeordneten Verzeichnisses</param>
        /// <returns>Liste der Unterverzeichnisse</returns>
        private List<DirectoryInfo> GetSubdirectoriesFromWebService(string path)
        {
            // The service resumes on the calling thread's context. Started on the thread pool, it
            // has none, so waiting here does not block the UI thread into a deadlock.
            return Task.Run(() => directoryService.GetSubdirectoriesAsync(path)).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Lädt die Dateien eines Verzeichnisses in die ListView
        /// </summary>
        /// <param name="directory">Verzeichnis dessen Dateien angezeigt werden sollen</param>
        private void LoadFilesInListView(DirectoryInfo directory)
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
                // This uses a fixed day.month.year pattern rather than a culture-dependent format,
                // so every file's date has the same layout.
                item.SubItems.Add(file.LastModified.ToString("dd.MM.yyyy HH:mm"));
                listViewFiles.Items.Add(item);
            }
            
            // Auto-resize columns
            foreach (ColumnHeader column in listViewFiles.Columns)
            {
                // The widths are resized after the items are added so they fit the current
                // folder's content. They replace the initial widths set in InitializeComponent.
                column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        /// <summary>
        /// Formatiert Dateigröße in lesbarer Form
        /// </summary>
        /// <param name="bytes">Größe in Bytes</param>
        /// <returns>Formatierte Größe als String</returns>
        private string FormatFileSize(long bytes)
        {
            string[] sizes = { "B", "KB", "MB", "GB" };
            double len = bytes;
            int order = 0;
            // Divide by 1024 until the value drops below 1024 or the largest unit is reached. For
            // example, 1024000 bytes gives 1000 KB, and 1536 gives 1.5 KB. Values past the GB
            // range stay in GB, so 5 TB shows as 5120 GB.
            while (len >= 1024 && order < sizes.Length - 1)
            {
                order++;
                len = len / 1024;
            }
            // The "0.##" format shows at most two decimals and no trailing zeros, so 2048 gives "2
            // KB". Values below 1024, including negatives, stay in B.
            return $"{len:0.##} {sizes[order]}";
        }

        /// <summary>
        /// Gibt den Dateityp-Beschreibung basierend auf Dateierweiterung zurück
        /// </summary>
        /// <param name="extension">Dateierweiterung</param>
        /// <returns>Typ-Beschreibung</returns>
        private string GetFileTypeDescription(string extension)
        {
            if (string.IsNullOrEmpty(extension))
                return "File";
                
            // Lowercasing lets ".PDF" and ".pdf" match the same map entry.
            extension = extension.ToLowerInvariant();
            
            var typeMap = new Dictionary<string, string>
            {
                { ".txt", "Text Document" },
                { ".pdf", "PDF Document" },
                { ".xml", "XML Document" },
                { ".csv", "CSV File" },
                { ".zip", "ZIP Archive" },
                { ".exe", "Application" },
                { ".dll", "Dynamic Link Library" }
            };
            
            // An unknown extension is shown by its uppercased name with the first character,
            // expected to be the dot, removed. For example, ".log" gives "LOG File".
            return typeMap.ContainsKey(extension) ? typeMap[extension] : $"{extension.ToUpperInvariant().Substring(1)} File";
        }

        /// <summary>
        /// Lädt Demo-Verzeichnisse
        /// </summary>
        public void LoadTestData()
        {
            // Create demo directory structure
            var rootDirectory = new DirectoryInfo
            {
                Name = "Server Root",
                FullPath = "/",
                SubDirectories = new List<DirectoryInfo>
                {
                    new DirectoryInfo
                    {
                        Name = "Documents",
                        FullPath = "/Documents",
                        Files = new List<FileInfo>
                        {
                            new FileInfo { Name = "report.pdf", Size = 1024000, LastModified = DateTime.Now.AddDays(-1), Extension = ".pdf" },
                            new FileInfo { Name = "data.xml", Size = 2048, LastModified = DateTime.Now.AddHours(-2), Extension = ".xml" }
                        }
                    },
                    new DirectoryInfo
                    {
                        Name = "Logs",
                        FullPath = "/Logs",
                        Files = new List<FileInfo>
                        {
                            new FileInfo { Name = "application.log", Size = 50000, LastModified = DateTime.Now, Extension = ".log" },
                            new FileInfo { Name = "error.log", Size = 1500, LastModified = DateTime.Now.AddMinutes(-30), Extension = ".log" }
                        }
                    }
                }
            };
            
            // The sample root has known subdirectories, so it gets no placeholder. Its two folders
            // get one each, because they have no subdirectories listed.
            LoadDirectoryStructure(rootDirectory);
        }

        /// <summary>
        /// Repräsentiert ein Verzeichnis im EBICS-Server
        /// </summary>
        public class DirectoryInfo
        {
            /// <summary>
            /// Name des Verzeichnisses
            /// </summary>
            public string Name { get; set; }
            
            /// <summary>
            /// Vollständiger Pfad des Verzeichnisses
            /// </summary>
            public string FullPath { get; set; }
            
            /// <summary>
            /// Unterverzeichnisse
            /// </summary>
            public List<DirectoryInfo> SubDirectories { get; set; } = new List<DirectoryInfo>();
            
            /// <summary>
            /// Dateien im Verzeichnis
            /// </summary>
            public List<FileInfo> Files { get; set; } = new List<FileInfo>();
        }

        /// <summary>
        /// Repräsentiert eine Datei im EBICS-Server
        /// </summary>
        public class FileInfo
        {
            /// <summary>
            /// Name der Datei
            /// </summary>
            public string Name { get; set; }
            
            /// <summary>
            /// Vollständiger Pfad der Datei
            /// </summary>
            public string FullPath { get; set; }
            
            /// <summary>
            /// Dateigröße in Bytes
            /// </summary>
            public long Size { get; set; }
            
            /// <summary>
            /// Datum der letzten Änderung
            /// </summary>
            public DateTime LastModified { get; set; }
            
            /// <summary>
            /// Dateierweiterung
            /// </summary>
            public string Extension { get; set; }
        }
    }
}
