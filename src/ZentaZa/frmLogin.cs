/*
 * Logs a user in against the service and fills the shared StringPlus session fields. On load, the
 * line setting from login.ini beside the executable goes into Util.Lines. On click, the form sends
 * the name, password and a network address to LoginVer as a one-table DataSet. On success it
 * stores the returned ids and closes with DialogResult.OK; on failure it shows the service's
 * message or a busy-line notice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Common;

namespace ZentaZa
{
    /// <summary>
    /// 登录：checks the user against the platform's service and fills StringPlus.
    /// </summary>
    public class frmLogin : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtUserName;
        private TextBox txtUserPwd;
        private Button btnLogin;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            INIFile.path = Application.StartupPath + "/login.ini";
            string Line = INIFile.IniReadValue("config", "Line");
            if (Line == "0")
            {
                Util.Lines = 0;
            }
            else if (Line == "1")
            {
                Util.Lines = 1;
            }
            else
            {
                Util.Lines = -1;
                Util.LineText = Line;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtUserName.Text.Trim()) || String.IsNullOrEmpty(txtUserPwd.Text))
            {
                MessageBox.Show("请输入用户名和密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each attempt goes through ServiceManageInit, whatever ServiceManage held before.
            StringPlus.ServiceManage = StringPlus.ServiceManageInit;
            StringPlus.Mac = GetMac();
            StringBuilder sb = new StringBuilder();
            // The name is trimmed but the password is not. For example, the fields give
            // "UserName=abc&UserPwd=p1&Mac=" followed by the address.
            sb.AppendFormat("UserName={0}", txtUserName.Text.Trim()).Append("&");
            sb.AppendFormat("UserPwd={0}", txtUserPwd.Text).Append("&");
            sb.AppendFormat("Mac={0}", StringPlus.Mac);
            DataSet ds = new DataSet();
            ds.Tables.Add(StringPlus.SetDataTable(sb.ToString()));
            try
            {
                // The reply is "1000|UserID|Token|SessionID|PlantID", or "code|message".
                string[] results = StringPlus.ServiceManage.LoginVer(ds).Split('|');
                if (results[0] != "1000")
                {
                    // A reply with no '|' makes results[1] throw, which lands in the catch and
                    // shows the busy-line notice.
                    MessageBox.Show(results[1], "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                StringPlus.UserName = txtUserName.Text.Trim();
                StringPlus.UserID = results[1];
                StringPlus.Token = results[2];
                StringPlus.SessionID = results[3];
                StringPlus.PlantID = results[4];
                // OK tells the ShowDialog caller that the login succeeded and that StringPlus is
                // filled.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Globals.WriteLog(ex.ToString());
                MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The address of the first network card that has one.
        /// </summary>
        private static string GetMac()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string mac = nic.GetPhysicalAddress().ToString();
                // Skips loopback, empty and all-zero addresses; for example, "000000000000" trims
                // to "".
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length > 0 && mac.Trim('0').Length > 0)
                {
                    return mac;
                }
            }
            // With no usable card, the login still goes ahead with an empty Mac.
            return "";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtUserName = new TextBox();
            this.txtUserPwd = new TextBox();
            this.btnLogin = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(40, 33);
            this.label1.Text = "用户名：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(40, 73);
            this.label2.Text = "密  码：";
            this.txtUserName.Location = new Point(110, 30);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(160, 21);
            this.txtUserPwd.Location = new Point(110, 70);
            this.txtUserPwd.Name = "txtUserPwd";
            this.txtUserPwd.PasswordChar = '*';
            this.txtUserPwd.Size = new Size(160, 21);
            this.btnLogin.Location = new Point(110, 112);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(160, 25);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtUserPwd);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Load += new EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
