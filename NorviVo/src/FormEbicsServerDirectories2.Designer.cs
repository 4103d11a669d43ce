namespace NorviVo
{
    partial class FormEbicsServerDirectories2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonJtuRequest = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTargetId = new System.Windows.Forms.TextBox();
            this.buttonNewTargetId = new System.Windows.Forms.Button();
            this.buttonJtdRequest = new System.Windows.Forms.Button();
            this.treeViewDirectories = new System.Windows.Forms.TreeView();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.textBoxDirectory = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDirectoryAlias = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonJtuRequest
            // 
            this.buttonJtuRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonJtuRequest.Location = new System.Drawing.Point(432, 12);
            this.buttonJtuRequest.Name = "buttonJtuRequest";
            this.buttonJtuRequest.Size = new System.Drawing.Size(83, 23);
            this.buttonJtuRequest.TabIndex = 0;
            this.buttonJtuRequest.Text = "JTU Request";
            this.buttonJtuRequest.UseVisualStyleBackColor = true;
            this.buttonJtuRequest.Click += new System.EventHandler(this.ButtonJtuRequest_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Target ID:";
            // 
            // textBoxTargetId
            // 
            this.textBoxTargetId.Location = new System.Drawing.Point(73, 9);
            this.textBoxTargetId.Name = "textBoxTargetId";
            this.textBoxTargetId.Size = new System.Drawing.Size(253, 20);
            this.textBoxTargetId.TabIndex = 2;
            // 
            // buttonNewTargetId
            // 
            this.buttonNewTargetId.Location = new System.Drawing.Point(332, 7);
            this.buttonNewTargetId.Name = "buttonNewTargetId";
            this.buttonNewTargetId.Size = new System.Drawing.Size(94, 23);
            this.buttonNewTargetId.TabIndex = 3;
            this.buttonNewTargetId.Text = "New Target ID";
            this.buttonNewTargetId.UseVisualStyleBackColor = true;
            this.buttonNewTargetId.Click += new System.EventHandler(this.ButtonNewTargetId_Click);
            // 
            // buttonJtdRequest
            // 
            this.buttonJtdRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonJtdRequest.Location = new System.Drawing.Point(432, 41);
            this.buttonJtdRequest.Name = "buttonJtdRequest";
            this.buttonJtdRequest.Size = new System.Drawing.Size(83, 23);
            this.buttonJtdRequest.TabIndex = 4;
            this.buttonJtdRequest.Text = "JTD Request";
            this.buttonJtdRequest.UseVisualStyleBackColor = true;
            this.buttonJtdRequest.Click += new System.EventHandler(this.ButtonJtdRequest_Click);
            // 
            // treeViewDirectories
            // 
            this.treeViewDirectories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeViewDirectories.HideSelection = false;
            this.treeViewDirectories.Location = new System.Drawing.Point(15, 88);
            this.treeViewDirectories.Name = "treeViewDirectories";
            this.treeViewDirectories.Size = new System.Drawing.Size(220, 244);
            this.treeViewDirectories.TabIndex = 5;
            this.treeViewDirectories.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewDirectories_BeforeExpand);
            this.treeViewDirectories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewDirectories_AfterSelect);
            // 
            // listViewFiles
            // 
            this.listViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.GridLines = true;
            this.listViewFiles.HideSelection = false;
            this.listViewFiles.Location = new System.Drawing.Point(241, 88);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(185, 244);
            this.listViewFiles.TabIndex = 6;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListViewFiles_MouseDown);
            // 
            // textBoxDirectory
            // 
            this.textBoxDirectory.Location = new System.Drawing.Point(73, 36);
            this.textBoxDirectory.Name = "textBoxDirectory";
            this.textBoxDirectory.Size = new System.Drawing.Size(138, 20);
            this.textBoxDirectory.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Directory:";
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Location = new System.Drawing.Point(73, 62);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(253, 20);
            this.textBoxFilter.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "File Filter:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "(use ; as delimiter)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(217, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "/ Alias:";
            // 
            // textBoxDirectoryAlias
            // 
            this.textBoxDirectoryAlias.Location = new System.Drawing.Point(263, 35);
            this.textBoxDirectoryAlias.Name = "textBoxDirectoryAlias";
            this.textBoxDirectoryAlias.Size = new System.Drawing.Size(163, 20);
            this.textBoxDirectoryAlias.TabIndex = 12;
            // 
            // FormEbicsServerDirectories2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 344);
            this.Controls.Add(this.textBoxDirectoryAlias);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDirectory);
            this.Controls.Add(this.listViewFiles);
            this.Controls.Add(this.treeViewDirectories);
            this.Controls.Add(this.buttonJtdRequest);
            this.Controls.Add(this.buttonNewTargetId);
            this.Controls.Add(this.textBoxTargetId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonJtuRequest);
            this.Name = "FormEbicsServerDirectories2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Automation: EBICS-Server Directories - (FormEbicsServerDirectories2)";
            this.Load += new System.EventHandler(this.FormEbicsServerDirectories2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonJtuRequest;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTargetId;
        private System.Windows.Forms.Button buttonNewTargetId;
        private System.Windows.Forms.Button buttonJtdRequest;
        private System.Windows.Forms.TreeView treeViewDirectories;
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.TextBox textBoxDirectory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFilter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDirectoryAlias;
    }
}
