/*
 * Builds a data table from a comma-separated file the user picks and shows it in a grid. The
 * caller must call form_Init before GetInitUrl, because GetInitUrl searches the lines that
 * form_Init reads. The caller must also set dTable before the form is shown, because OnShown fills
 * it through Inport.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SecondaryUse.Maris
{
    public class InportForm : Form
    {
        public DataTable dTable;
        public string InitURL, InitFolderH, strMsg;
        string[] lines;
        public void form_Init(string sIniFile, bool b) => lines = File.ReadAllLines(sIniFile);
        public DataTable CreateInportDataTable(string sName) => new DataTable(sName);
        /// <summary>
        /// Takes the first ini line that starts with the table name and returns the text after its
        /// first '='. For example, "MEDIS=abc" gives "abc". First throws when no line matches.
        /// </summary>
        public string GetInitUrl(DataTable dt) => lines.First(s => s.StartsWith(dt.TableName)).Split('=')[1];

        protected override void OnShown(System.EventArgs e)
        {
            MessageBox.Show(strMsg + InitURL, Text);
            var dlg = new OpenFileDialog { InitialDirectory = InitFolderH };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Inport(dlg.FileName);
            }
            // The grid is added even if the dialog is cancelled, and then it shows dTable as it
            // was.
            Controls.Add(new DataGridView { DataSource = dTable, Dock = DockStyle.Fill });
        }

        public void Inport(string sFile)
        {
            var sLines = File.ReadAllLines(sFile);
            // The header line gives the column names. Each later line's fields fill those columns
            // by position.
            sLines[0].Split(',').ToList().ForEach(s => dTable.Columns.Add(s));
            sLines.Skip(1).ToList().ForEach(s => dTable.Rows.Add(s.Split(',')));
        }
    }
}
