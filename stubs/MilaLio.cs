// Stand-in for the MilaLio library.
namespace MilaLio.Stdlib
{
    public class Tool
    {
        public static string GetIniFile(string sName) => sName + ".ini";
    }
}
namespace MilaLio.Controls.DataGridMenu
{
    public class MenuParam
    {
        public string strTitle;
        public System.Windows.Forms.Form fOwner;
        static void Main() => new VariousUse.MainTabApp().MedisInport(new MenuParam { strTitle = "MEDIS" });
    }
}
