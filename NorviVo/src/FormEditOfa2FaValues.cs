/*
 * Shows the rows of a stored-values DataTable in an editable grid and writes the edited values
 * back only when OK passes validation. Load wraps each row in an OfaValueEditItem copy with a
 * language-picked label and binds the grid to a BindingList of those copies, so the table stays
 * unchanged until ApplyChangesToDataTable runs. In standard view, password rows are masked by
 * CellFormatting. Their edits run through CellBeginEdit, EditingControlShowing and CellEndEdit, in
 * that order, sharing passwordEditBackup. A right click where the grid's hit test finds neither
 * row nor column toggles a debug view that reveals the metadata columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace NorviVo
{
    public class FormEditOfa2FaValues : Form
    {
        private enum GridViewMode
        {
            Standard = 0,
            Debug = 1
        }

        /// <summary>
        /// Compared case-insensitively with an item's ValueType to decide which rows get masked.
        /// </summary>
        private const string PasswordValueType = "PASSWORD";
        /// <summary>
        /// Serves both as the displayed mask and as the editor's initial text. A value still equal
        /// to it when editing ends counts as untouched, even if the user typed exactly these
        /// characters.
        /// </summary>
        private const string PasswordPlaceholder = "●●●●●●●●";

        /// <summary>
        /// Culture name such as "de-CH". It may be null or empty, in which case the thread's UI
        /// culture decides the language.
        /// </summary>
        private readonly string cultureInfo;
        private readonly DataSetClientConfig.DataTableOfaValuesDataTable dataTableOfaValues;
        /// <summary>
        /// Created in the Load handler, so it is null until the form has loaded. Validation and
        /// saving iterate it.
        /// </summary>
        private BindingList<OfaValueEditItem> editItems;
        private GridViewMode viewMode;
        /// <summary>
        /// Holds each password item's real value only between CellBeginEdit and CellEndEdit, keyed
        /// by item reference.
        /// </summary>
        private readonly Dictionary<OfaValueEditItem, string> passwordEditBackup = new Dictionary<OfaValueEditItem, string>();

        private IContainer components;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn columnLabel;
        private DataGridViewTextBoxColumn columnValue;
        private DataGridViewTextBoxColumn columnHostID;
        private DataGridViewTextBoxColumn columnPageID;
        private DataGridViewTextBoxColumn columnInputRequestItemID;
        private DataGridViewTextBoxColumn columnValueType;
        private DataGridViewTextBoxColumn columnValidationPattern;
        private DataGridViewTextBoxColumn columnValidationMinLength;
        private DataGridViewTextBoxColumn columnValidationMaxLength;
        private Button buttonOk;
        private Button buttonCancel;

        /// <summary>
        /// Reduces the culture to one of the four supported language codes. For example "es-ES"
        /// yields "es", which is not supported, so "en" is returned.
        /// </summary>
        private string CurrentLanguageCode
        {
            get
            {
                // The explicit culture wins. When it is empty, the thread UI culture is used,
                // which the constructor may already have set.
                string currentLanguageCode = (!string.IsNullOrEmpty(this.cultureInfo)
                    ? new CultureInfo(this.cultureInfo)
                    : Thread.CurrentThread.CurrentUICulture).TwoLetterISOLanguageName.ToLowerInvariant();

                if (currentLanguageCode != "de" && currentLanguageCode != "fr" && currentLanguageCode != "en" && currentLanguageCode != "it")
                {
                    return "en";
                }

                return currentLanguageCode;
            }
        }

        /// <summary>
        /// Sets both culture properties of the calling thread when a culture is given, and this
        /// persists after the form closes. Throws for a null table.
        /// </summary>
        public FormEditOfa2FaValues(string cultureInfo, DataSetClientConfig.DataTableOfaValuesDataTable dataTableOfaValues)
        {
            this.cultureInfo = cultureInfo;
            this.dataTableOfaValues = dataTableOfaValues ?? throw new ArgumentNullException(nameof(dataTableOfaValues));

            if (!string.IsNullOrEmpty(cultureInfo))
            {
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = new CultureInfo(cultureInfo);
            }

            this.InitializeComponent();

            // These handlers are attached after InitializeComponent because the grid only exists
            // from that point on.
            this.dataGridView1.CellFormatting += this.DataGridView1_CellFormatting;
            this.dataGridView1.CellBeginEdit += this.DataGridView1_CellBeginEdit;
            this.dataGridView1.CellEndEdit += this.DataGridView1_CellEndEdit;
            this.dataGridView1.EditingControlShowing += this.DataGridView1_EditingControlShowing;
            this.dataGridView1.MouseDown += this.DataGridView1_MouseDown;
        }

        /// <summary>
        /// Overwrites the designer's placeholder texts with localized ones, then builds the edit
        /// copies and starts in standard view.
        /// </summary>
        private void FormEditOfa2FaValues_Load(object sender, EventArgs e)
        {
            this.Text = GetFormTitle();
            this.columnLabel.HeaderText = GetLabelColumnHeaderText();
            this.columnValue.HeaderText = GetValueColumnHeaderText();
            this.buttonOk.Text = GetOkButtonText();
            this.buttonCancel.Text = GetCancelButtonText();

            // Each row becomes a detached copy. Edits touch only these items, so Cancel needs no
            // rollback.
            this.editItems = new BindingList<OfaValueEditItem>(
                this.dataTableOfaValues
                    .Select(row => new OfaValueEditItem(row, this.GetLocalizedLabel(row)))
                    .ToList());
            this.dataGridView1.DataSource = this.editItems;

            this.SetViewMode(GridViewMode.Standard);
        }

        /// <summary>
        /// Returns null for header indexes (-1) or indexes past the last row, so callers can pass
        /// event row indexes unchecked.
        /// </summary>
        private OfaValueEditItem GetItem(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.dataGridView1.Rows.Count)
            {
                return null;
            }

            return this.dataGridView1.Rows[rowIndex].DataBoundItem as OfaValueEditItem;
        }

        private bool IsPasswordRow(int rowIndex)
        {
            OfaValueEditItem item = this.GetItem(rowIndex);
            // Rows whose ValueType was null hold an empty string and therefore never count as
            // passwords.
            return item != null && string.Equals(item.ValueType, PasswordValueType, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only seven metadata columns change visibility. Label and Value stay visible in both
        /// modes.
        /// </summary>
        private void SetViewMode(GridViewMode mode)
        {
            this.viewMode = mode;

            bool showDebugColumns = mode == GridViewMode.Debug;
            this.columnHostID.Visible = showDebugColumns;
            this.columnPageID.Visible = showDebugColumns;
            this.columnInputRequestItemID.Visible = showDebugColumns;
            this.columnValueType.Visible = showDebugColumns;
            this.columnValidationPattern.Visible = showDebugColumns;
            this.columnValidationMinLength.Visible = showDebugColumns;
            this.columnValidationMaxLength.Visible = showDebugColumns;

            // Passing through None before Fill makes the grid recompute fill widths for the new
            // set of visible columns. Refresh then repaints, so CellFormatting re-applies or drops
            // the masking.
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Refresh();
        }

        /// <summary>
        /// Only a right click on grid space that is neither a row nor a column, such as the
        /// top-left corner or the empty area below the rows, opens the menu. Clicks on cells are
        /// ignored.
        /// </summary>
        private void DataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            DataGridView.HitTestInfo hit = this.dataGridView1.HitTest(e.X, e.Y);
            if (hit.RowIndex != -1 || hit.ColumnIndex != -1)
            {
                return;
            }

            this.ShowViewModeContextMenu(new Point(e.X, e.Y));
        }

        /// <summary>
        /// Builds a fresh menu on each click, with a check mark on the current mode.
        /// </summary>
        private void ShowViewModeContextMenu(Point location)
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem standardItem = new ToolStripMenuItem(GetStandardViewMenuText())
            {
                Checked = this.viewMode == GridViewMode.Standard
            };
            ToolStripMenuItem debugItem = new ToolStripMenuItem(GetDebugViewMenuText())
            {
                Checked = this.viewMode == GridViewMode.Debug
            };

            // The mode switch is posted with BeginInvoke so that it runs after the menu has
            // finished its click handling.
            standardItem.Click += (s, args) => this.BeginInvoke((MethodInvoker)(() => this.SetViewMode(GridViewMode.Standard)));
            debugItem.Click += (s, args) => this.BeginInvoke((MethodInvoker)(() => this.SetViewMode(GridViewMode.Debug)));

            menu.Items.Add(standardItem);
            menu.Items.Add(debugItem);
            // Disposal is deferred so the menu is not disposed while it is still raising its own
            // Closed event.
            menu.Closed += (s, args) => this.BeginInvoke((MethodInvoker)(menu.Dispose));
            menu.Show(this.dataGridView1, location);
        }

        /// <summary>
        /// Masks only the displayed text. The bound item keeps the real value, and Debug view shows
        /// it in plain text.
        /// </summary>
        private void DataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.viewMode != GridViewMode.Standard || e.RowIndex < 0 || e.ColumnIndex != this.columnValue.Index)
            {
                return;
            }

            if (!this.IsPasswordRow(e.RowIndex))
            {
                return;
            }

            // Empty or null passwords are left blank, so the user can tell that no value is
            // stored.
            if (e.Value is string value && !string.IsNullOrEmpty(value))
            {
                e.Value = PasswordPlaceholder;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Saves the real value before the editor replaces it with the placeholder, so CellEndEdit
        /// can restore it when the user types nothing.
        /// </summary>
        private void DataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (this.viewMode != GridViewMode.Standard || e.ColumnIndex != this.columnValue.Index || !this.IsPasswordRow(e.RowIndex))
            {
                return;
            }

            OfaValueEditItem item = this.GetItem(e.RowIndex);
            if (item != null)
            {
                this.passwordEditBackup[item] = item.Value;
            }
        }

        /// <summary>
        /// Puts the placeholder, rather than the real password, into the editor and selects it, so
        /// that typing replaces it completely.
        /// </summary>
        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell currentCell = this.dataGridView1.CurrentCell;
            if (currentCell == null || this.viewMode != GridViewMode.Standard || currentCell.ColumnIndex != this.columnValue.Index || !this.IsPasswordRow(currentCell.RowIndex))
            {
                return;
            }

            if (e.Control is TextBox textBox)
            {
                textBox.Text = PasswordPlaceholder;
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Example: the stored value is "abc" and the user leaves the editor without typing. The
        /// item then holds the placeholder, the check matches, and "abc" is restored. Any other
        /// text is kept as the new password. The backup entry is removed in either case.
        /// </summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.viewMode != GridViewMode.Standard || e.ColumnIndex != this.columnValue.Index || !this.IsPasswordRow(e.RowIndex))
            {
                return;
            }

            OfaValueEditItem item = this.GetItem(e.RowIndex);
            if (item != null && this.passwordEditBackup.TryGetValue(item, out string originalValue))
            {
                if (item.Value == PasswordPlaceholder)
                {
                    item.Value = originalValue;
                }

                this.passwordEditBackup.Remove(item);
            }

            // Repaints the cell so CellFormatting masks the committed value again.
            this.dataGridView1.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Fallback chain is the current language's label, then LabelEn, then InputRequestItemID.
        /// An empty label counts as missing, so a German row with LabelDe "" shows LabelEn.
        /// </summary>
        private string GetLocalizedLabel(DataSetClientConfig.DataTableOfaValuesRow row)
        {
            string localizedLabel = null;

            // "en" has no case here and falls straight through to the English label.
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    if (!row.IsLabelDeNull())
                        localizedLabel = row.LabelDe;
                    break;
                case "fr":
                    if (!row.IsLabelFrNull())
                        localizedLabel = row.LabelFr;
                    break;
                case "it":
                    if (!row.IsLabelItNull())
                        localizedLabel = row.LabelIt;
                    break;
            }

            if (string.IsNullOrEmpty(localizedLabel))
            {
                localizedLabel = row.IsLabelEnNull() ? null : row.LabelEn;
            }

            return string.IsNullOrEmpty(localizedLabel) ? row.InputRequestItemID : localizedLabel;
        }

        /// <summary>
        /// EndEdit comes first so a pending cell edit is committed, and a password placeholder is
        /// restored, before validation reads the values. On failure the dialog stays open with the
        /// first error.
        /// </summary>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            this.dataGridView1.EndEdit();

            if (!this.ValidateAllValues(out string errorMessage))
            {
                MessageBox.Show(this, errorMessage, GetValidationErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.ApplyChangesToDataTable();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Nothing is written back, since only the edit copies were changed.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checks the items in grid order and stops at the first failure. For each item, the
        /// pattern is checked before the minimum length and the maximum length. Password items are
        /// checked against their real value.
        /// </summary>
        private bool ValidateAllValues(out string errorMessage)
        {
            foreach (OfaValueEditItem item in this.editItems)
            {
                string value = item.Value ?? string.Empty;

                // IsMatch succeeds if the pattern matches anywhere in the value. For example,
                // "\d+" accepts "ab1" unless the pattern is anchored.
                if (!string.IsNullOrEmpty(item.ValidationPattern) && !Regex.IsMatch(value, item.ValidationPattern))
                {
                    errorMessage = string.Format(GetInvalidFormatMessage(), item.Label);
                    return false;
                }

                // A missing or non-numeric limit skips this check. Example: a minimum of "4" and a
                // value of "123" (length 3) gives the too-short message with {1} = 4.
                if (int.TryParse(item.ValidationMinLength, out int minLength) && value.Length < minLength)
                {
                    errorMessage = string.Format(GetTooShortMessage(), item.Label, minLength);
                    return false;
                }

                if (int.TryParse(item.ValidationMaxLength, out int maxLength) && value.Length > maxLength)
                {
                    errorMessage = string.Format(GetTooLongMessage(), item.Label, maxLength);
                    return false;
                }
            }

            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Rows with no item matching on HostID, PageID and InputRequestItemID are deleted. Every
        /// remaining item's value is then copied into its row, with null stored as an empty string.
        /// AcceptChanges commits the edits and removes the deleted rows from the table.
        /// </summary>
        private void ApplyChangesToDataTable()
        {
            List<DataSetClientConfig.DataTableOfaValuesRow> deletedRows = this.dataTableOfaValues
                .Where(row => !this.editItems.Any(item => item.MatchesRow(row)))
                .ToList();
            foreach (DataSetClientConfig.DataTableOfaValuesRow deletedRow in deletedRows)
            {
                deletedRow.Delete();
            }

            foreach (OfaValueEditItem item in this.editItems)
            {
                item.OriginalRow.Value = item.Value ?? string.Empty;
            }

            this.dataTableOfaValues.AcceptChanges();
        }

        /// <summary>
        /// Each text getter below switches on CurrentLanguageCode and falls back to English for
        /// every other code.
        /// </summary>
        private string GetFormTitle()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "Open Finance API - Gespeicherte Werte bearbeiten";
                case "fr":
                    return "Open Finance API - Modifier les valeurs enregistrées";
                case "it":
                    return "Open Finance API - Modifica dei valori salvati";
                default:
                    return "Open Finance API - Edit Saved Values";
            }
        }

        private string GetLabelColumnHeaderText()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "Bezeichnung";
                case "fr":
                    return "Désignation";
                case "it":
                    return "Descrizione";
                default:
                    return "Label";
            }
        }

        private string GetValueColumnHeaderText()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "Wert";
                case "fr":
                    return "Valeur";
                case "it":
                    return "Valore";
                default:
                    return "Value";
            }
        }

        /// <summary>
        /// "OK" is used unchanged in all four languages.
        /// </summary>
        private string GetOkButtonText()
        {
            return "OK";
        }

        private string GetCancelButtonText()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "Abbrechen";
                case "fr":
                    return "Annuler";
                case "it":
                    return "Annulla";
                default:
                    return "Cancel";
            }
        }

        private string GetValidationErrorTitle()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "Ungültige Eingabe";
                case "fr":
                    return "Saisie incorrecte";
                case "it":
                    return "Immissione non valida";
                default:
                    return "Invalid Input";
            }
        }

        /// <summary>
        /// {0} receives the item label, and in the length messages {1} receives the parsed limit.
        /// The placeholders must stay aligned with the string.Format calls in ValidateAllValues.
        /// </summary>
        private string GetInvalidFormatMessage()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "'{0}' hat ein ungültiges Format.";
                case "fr":
                    return "'{0}' a un format invalide.";
                case "it":
                    return "'{0}' ha un formato non valido.";
                default:
                    return "'{0}' has an invalid format.";
            }
        }

        private string GetTooShortMessage()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "'{0}' ist zu kurz (mindestens {1} Zeichen).";
                case "fr":
                    return "'{0}' est trop court (au moins {1} caractères).";
                case "it":
                    return "'{0}' è troppo corto (almeno {1} caratteri).";
                default:
                    return "'{0}' is too short (at least {1} characters).";
            }
        }

        private string GetTooLongMessage()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "'{0}' ist zu lang (maximal {1} Zeichen).";
                case "fr":
                    return "'{0}' est trop long (maximum {1} caractères).";
                case "it":
                    return "'{0}' è troppo lungo (massimo {1} caratteri).";
                default:
                    return "'{0}' is too long (maximum {1} characters).";
            }
        }

        private string GetStandardViewMenuText()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "Standardansicht";
                case "fr":
                    return "Vue standard";
                case "it":
                    return "Vista standard";
                default:
                    return "Standard View";
            }
        }

        private string GetDebugViewMenuText()
        {
            switch (this.CurrentLanguageCode)
            {
                case "de":
                    return "Debugansicht";
                case "fr":
                    return "Vue de débogage";
                case "it":
                    return "Vista di debug";
                default:
                    return "Debug View";
            }
        }

        /// <summary>
        /// Releases the designer container when disposing explicitly, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are declared by hand with AutoGenerateColumns off. Each DataPropertyName must
        /// equal an OfaValueEditItem property name, or that column stays empty. Only the Value
        /// column is editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.columnLabel = new DataGridViewTextBoxColumn();
            this.columnValue = new DataGridViewTextBoxColumn();
            this.columnHostID = new DataGridViewTextBoxColumn();
            this.columnPageID = new DataGridViewTextBoxColumn();
            this.columnInputRequestItemID = new DataGridViewTextBoxColumn();
            this.columnValueType = new DataGridViewTextBoxColumn();
            this.columnValidationPattern = new DataGridViewTextBoxColumn();
            this.columnValidationMinLength = new DataGridViewTextBoxColumn();
            this.columnValidationMaxLength = new DataGridViewTextBoxColumn();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[]
            {
                this.columnLabel,
                this.columnValue,
                this.columnHostID,
                this.columnPageID,
                this.columnInputRequestItemID,
                this.columnValueType,
                this.columnValidationPattern,
                this.columnValidationMinLength,
                this.columnValidationMaxLength
            });
            this.dataGridView1.Location = new Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 24;
            this.dataGridView1.Size = new Size(479, 224);
            this.dataGridView1.TabIndex = 0;
            // 
            // columnLabel
            // 
            this.columnLabel.DataPropertyName = "Label";
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.ReadOnly = true;
            // 
            // columnValue
            // 
            this.columnValue.DataPropertyName = "Value";
            this.columnValue.Name = "columnValue";
            // 
            // columnHostID
            // 
            this.columnHostID.DataPropertyName = "HostID";
            this.columnHostID.Name = "columnHostID";
            this.columnHostID.ReadOnly = true;
            this.columnHostID.Visible = false;
            // 
            // columnPageID
            // 
            this.columnPageID.DataPropertyName = "PageID";
            this.columnPageID.Name = "columnPageID";
            this.columnPageID.ReadOnly = true;
            this.columnPageID.Visible = false;
            // 
            // columnInputRequestItemID
            // 
            this.columnInputRequestItemID.DataPropertyName = "InputRequestItemID";
            this.columnInputRequestItemID.Name = "columnInputRequestItemID";
            this.columnInputRequestItemID.ReadOnly = true;
            this.columnInputRequestItemID.Visible = false;
            // 
            // columnValueType
            // 
            this.columnValueType.DataPropertyName = "ValueType";
            this.columnValueType.Name = "columnValueType";
            this.columnValueType.ReadOnly = true;
            this.columnValueType.Visible = false;
            // 
            // columnValidationPattern
            // 
            this.columnValidationPattern.DataPropertyName = "ValidationPattern";
            this.columnValidationPattern.Name = "columnValidationPattern";
            this.columnValidationPattern.ReadOnly = true;
            this.columnValidationPattern.Visible = false;
            // 
            // columnValidationMinLength
            // 
            this.columnValidationMinLength.DataPropertyName = "ValidationMinLength";
            this.columnValidationMinLength.Name = "columnValidationMinLength";
            this.columnValidationMinLength.ReadOnly = true;
            this.columnValidationMinLength.Visible = false;
            // 
            // columnValidationMaxLength
            // 
            this.columnValidationMaxLength.DataPropertyName = "ValidationMaxLength";
            this.columnValidationMaxLength.Name = "columnValidationMaxLength";
            this.columnValidationMaxLength.ReadOnly = true;
            this.columnValidationMaxLength.Visible = false;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOk.Location = new Point(497, 12);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += this.ButtonOk_Click;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(497, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += this.ButtonCancel_Click;
            // 
            // FormEditOfa2FaValues
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(584, 248);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(400, 250);
            this.Name = "FormEditOfa2FaValues";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormEditOfa2FaValues";
            this.Load += this.FormEditOfa2FaValues_Load;
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Editable copy of one table row. Null row fields become empty strings for Value and
        /// ValueType, while null validation fields stay null to mean that no rule applies.
        /// </summary>
        private class OfaValueEditItem
        {
            public OfaValueEditItem(DataSetClientConfig.DataTableOfaValuesRow row, string label)
            {
                this.OriginalRow = row;
                this.HostID = row.HostID;
                this.PageID = row.PageID;
                this.InputRequestItemID = row.InputRequestItemID;
                this.Label = label;
                this.Value = row.IsValueNull() ? string.Empty : row.Value;
                this.ValueType = row.IsValueTypeNull() ? string.Empty : row.ValueType;
                this.ValidationPattern = row.IsValidationPatternNull() ? null : row.ValidationPattern;
                this.ValidationMinLength = row.IsValidationMinLengthNull() ? null : row.ValidationMinLength;
                this.ValidationMaxLength = row.IsValidationMaxLengthNull() ? null : row.ValidationMaxLength;
            }

            public DataSetClientConfig.DataTableOfaValuesRow OriginalRow { get; }
            public string HostID { get; }
            public string PageID { get; }
            public string InputRequestItemID { get; }
            public string Label { get; }
            public string Value { get; set; }
            public string ValueType { get; set; }
            public string ValidationPattern { get; }
            public string ValidationMinLength { get; }
            public string ValidationMaxLength { get; }

            /// <summary>
            /// Identifies the source row by HostID, PageID and InputRequestItemID. The label and
            /// value play no part, so edited items still match their rows.
            /// </summary>
            public bool MatchesRow(DataSetClientConfig.DataTableOfaValuesRow row)
            {
                return
                    this.HostID == row.HostID &&
                    this.PageID == row.PageID &&
                    this.InputRequestItemID == row.InputRequestItemID;
            }
        }
    }
}
