using System.Data;
using ZentaZa;
using Oauth.TalneVanWebService;

namespace Common
{
    /// <summary>
    /// Session values of the logged-in user and the shared client of the platform's service.
    /// </summary>
    public class StringPlus
    {
        public static string UserID = "";
        public static string UserName = "";
        public static string Mac = "";
        public static string Token = "";
        public static string SessionID = "";
        public static string PlantID = "";
        public static string param = "";
        public static string TB_Account = "";
        public static string Pay_Pwd = "";
        public static string ActionType = "";

        public static TalneVanService ServiceManage = null;

        /// <summary>
        /// A new client; when login.ini names its own line (Util.Lines == -1) it points there.
        /// </summary>
        public static TalneVanService ServiceManageInit
        {
            get
            {
                TalneVanService service = new TalneVanService();
                if (Util.Lines == -1 && !string.IsNullOrEmpty(Util.LineText))
                {
                    service.Url = Util.LineText;
                }
                return service;
            }
        }

        /// <summary>
        /// Turns "k1=v1&amp;k2=v2" into a one-row table whose columns are the keys.
        /// </summary>
        public static DataTable SetDataTable(string str)
        {
            DataTable dt = new DataTable("Table1");
            DataRow dr = dt.NewRow();
            foreach (string pair in str.Split('&'))
            {
                int index = pair.IndexOf('=');
                string key = index < 0 ? pair : pair.Substring(0, index);
                if (key.Length == 0 || dt.Columns.Contains(key))
                {
                    continue;
                }
                dt.Columns.Add(key, typeof(string));
                dr[key] = index < 0 ? "" : pair.Substring(index + 1);
            }
            dt.Rows.Add(dr);
            return dt;
        }
    }
}
