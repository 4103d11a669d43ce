/*
 * Drives two WinForms dialogs in-process and checks them through their private controls, which are
 * read by reflection. For the OFA value editor, each test seeds three rows into a fresh typed
 * table and opens the form on it. It then edits cells or the bound list and clicks OK or Cancel
 * inside a DialogAnswers scope that records any messages. Finally it compares the table's Value
 * column. For the server-directory form, tests load a directory tree or its test data and inspect
 * the tree and the file list; xUnit builds a new class instance per test, so no table or form is
 * shared between tests.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorviVo.Tests
{
    public class FormEditOfa2FaValuesTests : IDisposable
    {
        private readonly DataSetClientConfig dataSetClientConfig = new DataSetClientConfig();
        /// <summary>
        /// Assigned only by Open, so it stays null in tests that never open the dialog, which is
        /// why Dispose uses a null-conditional call.
        /// </summary>
        private FormEditOfa2FaValues form;

        public FormEditOfa2FaValuesTests()
        {
            var table = dataSetClientConfig.DataTableOfaValues;
            // Rows are filled by column position: the item ID third, label columns around it, then
            // value, input type, pattern and the minimum and maximum lengths. The third row has no
            // labels at all and a non-numeric maximum.
            table.Rows.Add("HOST1", "LOGIN", "contractNumber", "Vertragsnummer", "Numéro de contrat", null, "Contract number", "12345678", "TEXT", "^\\d+$", "8", "8");
            table.Rows.Add("HOST1", "LOGIN", "password", "Passwort", null, null, "Password", "geheim", "PASSWORD", null, null, null);
            table.Rows.Add("HOST1", "DEVICE", "deviceName", null, null, null, null, "Laptop", "TEXT", null, "3", "x");
            // AcceptChanges leaves every seeded row Unchanged, so any later Modified or Deleted
            // state can only come from the dialog.
            table.AcceptChanges();
        }

        public void Dispose()
        {
            form?.Dispose();
        }

        /// <summary>
        /// The culture string picks the label language and button texts, and the default gives
        /// English. The grid is returned so tests can edit cells directly.
        /// </summary>
        private DataGridView Open(string cultureInfo = "en")
        {
            form = new FormEditOfa2FaValues(cultureInfo, dataSetClientConfig.DataTableOfaValues);
            form.Show();
            return Grid;
        }

        private DataGridView Grid
        {
            // Looked up through reflection on every access, so it always belongs to the form most
            // recently opened.
            get { return (DataGridView)typeof(FormEditOfa2FaValues).GetField("dataGridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form); }
        }

        private DialogAnswers Click(string buttonName)
        {
            // PerformClick runs the handler synchronously, so every message the click raises falls
            // inside the DialogAnswers scope and can be read after the scope is disposed.
            var button = (Button)typeof(FormEditOfa2FaValues).GetField(buttonName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var dialogs = new DialogAnswers();
            using (dialogs)
                button.PerformClick();
            return dialogs;
        }

        private string[] Values()
        {
            return dataSetClientConfig.DataTableOfaValues.Select(row => row.Value).ToArray();
        }

        [Fact]
        public void Ok_WritesEditedValuesBack()
        {
            // Editing the bound cell alone does not touch the table; only OK copies the value
            // back, as Cancel_ChangesNothing confirms.
            Open().Rows[0].Cells["columnValue"].Value = "87654321";

            DialogAnswers ok = Click("buttonOk");

            Assert.Empty(ok.Messages);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(new[] { "87654321", "geheim", "Laptop" }, Values());
        }

        [Theory]
        [InlineData(0, "1234567x", "'Contract number' has an invalid format.")]
        [InlineData(0, "1234567", "'Contract number' is too short (at least 8 characters).")]
        [InlineData(0, "123456789", "'Contract number' is too long (maximum 8 characters).")]
        [InlineData(2, "PC", "'deviceName' is too short (at least 3 characters).")]
        public void Ok_WithInvalidValue_ReportsFirstFailingItemAndLeavesTableUntouched(int rowIndex, string value, string expectedMessage)
        {
            DataGridView grid = Open();
            grid.Rows[rowIndex].Cells["columnValue"].Value = value;
            // Row 1 always gets an empty password and row 2 the two-character 'PC'. In the first
            // three cases row 0 fails first, and Single() proves that row 2's failure is not
            // reported too. In the last case row 0 keeps its valid eight digits and the empty
            // password passes, so 'PC' (2 < 3) is the first failure, named by its item ID because
            // it has no label.
            grid.Rows[1].Cells["columnValue"].Value = "";
            grid.Rows[2].Cells["columnValue"].Value = "PC";

            DialogAnswers ok = Click("buttonOk");

            Assert.Equal("Invalid Input: " + expectedMessage, ok.Messages.Single());
            // The table still holds the seeded values and all three rows, so nothing is written
            // back unless every row passes.
            Assert.Equal(new[] { "12345678", "geheim", "Laptop" }, Values());
            Assert.Equal(3, dataSetClientConfig.DataTableOfaValues.Count());
        }

        [Fact]
        public void PasswordPlaceholderLeftUntouched_KeepsStoredPassword()
        {
            DataGridView grid = Open();
            // The stored password never reaches the grid: both the formatted display and the
            // editing control hold the eight-character placeholder.
            Assert.Equal("●●●●●●●●", grid.Rows[1].Cells["columnValue"].FormattedValue);

            grid.CurrentCell = grid.Rows[1].Cells["columnValue"];
            grid.BeginEdit(true);
            Assert.Equal("●●●●●●●●", grid.EditingControl.Text);
            // Ending the edit without typing leaves the placeholder in the cell, and OK has to
            // keep the stored password rather than save the placeholder.
            grid.EndEdit();
            Click("buttonOk");

            Assert.Equal(new[] { "12345678", "geheim", "Laptop" }, Values());
        }

        [Fact]
        public void RowRemovedFromGrid_IsDeletedOnOk()
        {
            // What the grid does when the user deletes a row: the row leaves its bound list.
            ((IList)Open().DataSource).RemoveAt(2);

            Click("buttonOk");

            Assert.Equal(new[] { "contractNumber", "password" }, dataSetClientConfig.DataTableOfaValues.Select(row => row.InputRequestItemID));
            // The surviving row is Unchanged after OK, so the dialog accepts the table's changes
            // once it has applied them.
            Assert.Equal(DataRowState.Unchanged, dataSetClientConfig.DataTableOfaValues.First().RowState);
        }

        [Fact]
        public void Cancel_ChangesNothing()
        {
            DataGridView grid = Open();
            grid.Rows[0].Cells["columnValue"].Value = "87654321";
            ((IList)grid.DataSource).RemoveAt(2);

            // Cancel discards both the cell edit and the row removed from the bound list.
            Click("buttonCancel");

            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.Equal(new[] { "12345678", "geheim", "Laptop" }, Values());
        }

        [Fact]
        public void Label_FallsBackFromLanguageToEnglishToItemId()
        {
            // With fr-FR the first row has a French label, the second falls back to English, and
            // the third has no label at all, so it shows its item ID.
            DataGridView grid = Open("fr-FR");

            Assert.Equal(new object[] { "Numéro de contrat", "Password", "deviceName" },
                grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["columnLabel"].Value));
            Assert.Equal("Annuler", ((Button)typeof(FormEditOfa2FaValues).GetField("buttonCancel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text);
        }
    }

    public class FormEbicsServerDirectoriesTests : IDisposable
    {
        private readonly EbicsServerDirectoryService directoryService = new EbicsServerDirectoryService("https://localhost/ebics");
        private readonly FormEbicsServerDirectories form;

        public FormEbicsServerDirectoriesTests()
        {
            // Created and shown once per test instance; the service URL is only passed in here.
            form = new FormEbicsServerDirectories("en", directoryService);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Control<T>(string name)
        {
            return (T)typeof(FormEbicsServerDirectories).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void ExpandingInbox_LoadsItsSubfoldersOnTheUiThread()
        {
            // The root holds a single Inbox child whose subfolders are not given in this
            // structure.
            form.LoadDirectoryStructure(new FormEbicsServerDirectories.DirectoryInfo
            {
                Name = "EBICS Server",
                FullPath = "/",
                SubDirectories = { new FormEbicsServerDirectories.DirectoryInfo { Name = "Inbox", FullPath = "/Inbox" } }
            });
            TreeNode inbox = Control<TreeView>("treeViewDirectories").Nodes[0].Nodes[0];

            SynchronizationContext previous = SynchronizationContext.Current;
            // A WinForms synchronization context is installed only around Expand, so work the form
            // posts through the current context runs on this thread. The previous context is
            // restored in finally so later tests run unaffected.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                inbox.Expand();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            Assert.Equal("Inbox", inbox.Text);
            // The two subfolders are already present when Expand returns.
            Assert.Equal(new[] { "Payments", "Statements" }, inbox.Nodes.Cast<TreeNode>().Select(node => node.Text));
        }

        [Fact]
        public void FileList_ShowsSizeAndTypeTexts()
        {
            form.LoadTestData();
            TreeView tree = Control<TreeView>("treeViewDirectories");

            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            ListView list = Control<ListView>("listViewFiles");
            // Size text is given in KB, and the type text follows the file extension, as the .log
            // entry in the second folder shows.
            Assert.Equal(new[] { "report.pdf", "1000 KB", "PDF Document" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(sub => sub.Text));
            Assert.Equal(new[] { "data.xml", "2 KB", "XML Document" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(sub => sub.Text));

            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Equal("LOG File", list.Items[0].SubItems[2].Text);
        }
    }
}
