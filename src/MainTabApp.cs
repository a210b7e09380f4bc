/*
 * Opens a modal import dialog for medical data from a menu command, setting it up from an ini
 * setting and the menu's title and owner.
 */
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data.SqlClient;

using MilaLio;
using MilaLio.Stdlib;
using MilaLio.Controls.DataGridMenu;

namespace VariousUse
{
    public class MainTabApp
    {
        public void MedisInport(MenuParam mp)
        {
            using (var ips = new SecondaryUse.Maris.InportForm())
            {
                ips.form_Init(Tool.GetIniFile(@"MedisInport"), true);

                // The table must exist before the next line, which derives the initial URL from
                // it.
                ips.dTable = ips.CreateInportDataTable("medical");  // アップロードデータ初期テーブル
                ips.InitURL = ips.GetInitUrl(ips.dTable);
                ips.InitFolderH = "\\csvData";

                ips.strMsg = "医薬品データ照会で使用するデータのインポートを行います\r\n";
                ips.Text = mp.strTitle;
                // Blocks until the dialog closes; the using block then disposes the form.
                ips.ShowDialog(mp.fOwner);
            }
        }
    }
}
