using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorviVo;

namespace NorviVoDialogs
{
    /// <summary>
    /// Does the opener's part for the two public dialogs of NorviVo that nothing in the program
    /// opens: FormEditOfa2FaValues on the saved values of an XML file, written back on OK, then
    /// FormEbicsServerDirectories loaded from EbicsServerDirectoryService.
    /// Usage: NorviVoDialogs.exe [values.xml] [-1=de|en|fr|it]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string valuesFile = args.FirstOrDefault(arg => !arg.StartsWith("-1=")) ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OfaValues.xml");
            Application.EnableVisualStyles();

            var dataSetClientConfig = new DataSetClientConfig();
            dataSetClientConfig.ReadXml(valuesFile);
            using (var formEditOfa2FaValues = new FormEditOfa2FaValues(AppData.Instance.Language, dataSetClientConfig.DataTableOfaValues))
            {
                if (formEditOfa2FaValues.ShowDialog() == DialogResult.OK)
                    dataSetClientConfig.WriteXml(valuesFile);
            }

            var directoryService = new EbicsServerDirectoryService("https://localhost/ebics");
            using (var formEbicsServerDirectories = new FormEbicsServerDirectories(AppData.Instance.Language, directoryService))
            {
                formEbicsServerDirectories.Load += async (sender, e) => formEbicsServerDirectories.LoadDirectoryStructure(await directoryService.GetRootDirectoryAsync());
                Application.Run(formEbicsServerDirectories);
            }
        }
    }
}
