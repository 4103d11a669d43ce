/*
 * Shows a finished job's outcome in a fixed, read-only dialog. The caller fills the public fields
 * and then shows the form, and the Load handler copies them into the title and text boxes. Load
 * runs only once, so fields set after the form is first shown are never displayed.
 */
using System;
using System.Windows.Forms;

namespace NorviVo
{
    /// <summary>
    /// Shows the outcome of one EBICS job: order type, direction, success, whether data came, the
    /// error message and the job's file.
    /// </summary>
    public class FormJobResult : Form
    {
        public string adminOrderType;
        public bool isDownload;
        public bool success;
        public bool gotData;
        public string errMsg;
        public string targetFile;

        public FormJobResult()
        {
            InitializeComponent();
        }

        private void FormJobResult_Load(object sender, EventArgs e)
        {
            Text = (isDownload ? "Download " : "Upload ") + adminOrderType;
            textBoxOrderType.Text = adminOrderType;
            // With success true and gotData false this reads "Success", and with both true it
            // reads "Success, data received"; the data suffix is appended even when success is
            // false.
            textBoxResult.Text = (success ? "Success" : "Failed") + (gotData ? ", data received" : string.Empty);
            textBoxFile.Text = targetFile;
            textBoxErrMsg.Text = errMsg;
        }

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

        /// <summary>
        /// buttonOk carries DialogResult.OK and is the AcceptButton, so Enter or a click closes the
        /// dialog with OK when it is shown through ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxOrderType = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxErrMsg = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Order Type:";
            // 
            // textBoxOrderType
            // 
            this.textBoxOrderType.Location = new System.Drawing.Point(90, 12);
            this.textBoxOrderType.Name = "textBoxOrderType";
            this.textBoxOrderType.ReadOnly = true;
            this.textBoxOrderType.Size = new System.Drawing.Size(100, 20);
            this.textBoxOrderType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Result:";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(90, 38);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.Size = new System.Drawing.Size(382, 20);
            this.textBoxResult.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "File:";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(90, 64);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.ReadOnly = true;
            this.textBoxFile.Size = new System.Drawing.Size(382, 20);
            this.textBoxFile.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Message:";
            // 
            // textBoxErrMsg
            // 
            this.textBoxErrMsg.Location = new System.Drawing.Point(90, 90);
            this.textBoxErrMsg.Multiline = true;
            this.textBoxErrMsg.Name = "textBoxErrMsg";
            this.textBoxErrMsg.ReadOnly = true;
            this.textBoxErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxErrMsg.Size = new System.Drawing.Size(382, 80);
            this.textBoxErrMsg.TabIndex = 4;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(397, 180);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // FormJobResult
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 215);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxErrMsg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxOrderType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormJobResult";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormJobResult";
            this.Load += new System.EventHandler(this.FormJobResult_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxOrderType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxResult;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxErrMsg;
        private System.Windows.Forms.Button buttonOk;
    }
}
