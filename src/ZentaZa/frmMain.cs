/*
 * Shows one button for each order screen and opens that screen when the button is clicked. The
 * title uses StringPlus.UserName, so the login must have filled it before this form is built. Each
 * click opens a new modeless window, so repeated clicks open several copies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace ZentaZa
{
    /// <summary>
    /// 主界面：one button per order screen.
    /// </summary>
    public class frmMain : Form
    {
        private Button btnNewOrder;
        private Button btnNewLLOrder;
        private Button btnGameOrder;
        private Button btnQQGameOrder;
        private Button btnPublicOrder;
        private Button btnBatchList;

        public frmMain()
        {
            InitializeComponent();
            this.Text = "充值系统 - " + StringPlus.UserName;
        }

        private void btnNewOrder_Click(object sender, EventArgs e)
        {
            new frmNewOrder().Show();
        }

        private void btnNewLLOrder_Click(object sender, EventArgs e)
        {
            new frmNewLLOrder().Show();
        }

        private void btnGameOrder_Click(object sender, EventArgs e)
        {
            new frmGameOrder().Show();
        }

        private void btnQQGameOrder_Click(object sender, EventArgs e)
        {
            new frmQQGameOrder().Show();
        }

        private void btnPublicOrder_Click(object sender, EventArgs e)
        {
            new frmPublicOrder().Show();
        }

        private void btnBatchList_Click(object sender, EventArgs e)
        {
            new frmBatchList().Show();
        }

        /// <summary>
        /// Creates a 200×28 button at x 30 and adds it to Controls itself. The tops 20, 60 and so
        /// on, step 40, keep the 28-pixel buttons 12 pixels apart inside the 270-high client area.
        /// </summary>
        private Button NewButton(string name, string text, int top, EventHandler click)
        {
            Button button = new Button();
            button.Location = new Point(30, top);
            button.Name = name;
            button.Size = new Size(200, 28);
            button.Text = text;
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnNewOrder = NewButton("btnNewOrder", "话费充值", 20, new EventHandler(this.btnNewOrder_Click));
            this.btnNewLLOrder = NewButton("btnNewLLOrder", "流量充值", 60, new EventHandler(this.btnNewLLOrder_Click));
            this.btnGameOrder = NewButton("btnGameOrder", "游戏充值", 100, new EventHandler(this.btnGameOrder_Click));
            this.btnQQGameOrder = NewButton("btnQQGameOrder", "QQ游戏充值", 140, new EventHandler(this.btnQQGameOrder_Click));
            this.btnPublicOrder = NewButton("btnPublicOrder", "公共事业缴费", 180, new EventHandler(this.btnPublicOrder_Click));
            this.btnBatchList = NewButton("btnBatchList", "批量充值订单", 220, new EventHandler(this.btnBatchList_Click));
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(260, 270);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
