/*
 * Shows batch recharge orders in a paged, read-only grid, filtered by an order status plus either
 * a shipping date range or one recharge number. The search button and the previous/next navigator
 * labels all go through BindData. BindData joins the filters and the session values from
 * StringPlus into key=value pairs, passes them to StringPlus.ServiceManage.BatchCallOrders and
 * binds the returned table. The current page is kept as text in label11; the paging handlers read
 * it, and BindData writes it back only after a successful call. The total page and order counts
 * come back by ref into static fields, and these decide which paging controls are enabled.
 */
#region System

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

#endregion

#region Common

using Common;

#endregion

namespace ZentaZa {

    /// <summary>
    /// 
    /// <font face="宋体">类名：frmBatchList</font>
    /// <font face="宋体">描述：批量充值订单列表</font>
    /// </summary>
    public class frmBatchList : Form {

        #region 字段

        /// <summary>
        /// Static, so every instance of this form shares it; BindData passes it by ref to the
        /// service call, which sets the total page count that drives the paging controls.
        /// </summary>
        private static int PageCount;
        /// <summary>
        /// Static like PageCount; the service call sets the total order count here by ref, and
        /// label9 shows it.
        /// </summary>
        private static int Count;
        /// <summary>
        /// The last table returned by the service, bound to the grid.
        /// </summary>
        private DataTable dtList;
        /// <summary>
        /// Time of the last accepted date-range search; it starts a day back so the first search
        /// passes the five-second check in btnSearch_Click.
        /// </summary>
        private DateTime Flushtime = DateTime.Now.AddDays(-1);

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label15;
        private Label label14;
        private RadioButton radioButton1;
        private ComboBox cbOrderStatus;
        private DateTimePicker dtpEnd;
        private Label label2;
        private DateTimePicker dtpStart;
        private Label label3;
        private Label label1;
        private RadioButton radioButton4;
        private TextBox txtReNum;
        private Label label5;
        private TextBox txtPageSize;
        private Label label7;
        private Button btnSearch;
        private Panel panel3;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Panel panel4;
        private BindingNavigator bdnInfo;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel txtCurrentPage;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel lblPageCount;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel4;
        private Label label12;
        private Label label13;
        private Label label11;
        private Label label10;
        private Button btnPre;
        private Button btnNext;
        private Label label9;
        private Label label8;
        private ContextMenuStrip RMenu;
        private ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private ToolStripMenuItem 复制整行ToolStripMenuItem;

        #endregion

        #region 构造函数

        public frmBatchList() {
            InitializeComponent();
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 
        /// <font face="宋体">函数名：frmBatchList_Load</font>
        /// <font face="宋体">描述：页面初始化</font>
        /// <font face="宋体">参数说明：</font>
        /// <font face="宋体">1.sender：object 触发该事件的对象(input)</font>
        /// <font face="宋体">2.e：EventArgs 对象的相关参数(input)</font>
        /// <font face="宋体">返回值说明：</font>
        /// <font face="宋体">无</font>
        /// </summary>
        private void frmBatchList_Load(object sender, EventArgs e) {
            // Index 0 is 全部, which BindData sends as an empty OrderStatus. Only the date part of
            // each picker is sent and the labels beside them read 零时, so an end date of tomorrow
            // makes the default range cover all of today.
            cbOrderStatus.SelectedIndex = 0;
            dtpEnd.Value = DateTime.Now.AddDays(1);
        }

        /// <summary>
        /// 
        /// <font face="宋体">函数名：btnPre_Click</font>
        /// <font face="宋体">描述：上一页 </font>
        /// <font face="宋体">参数说明：</font>
        /// <font face="宋体">1.sender：object 触发该事件的对象(input)</font>
        /// <font face="宋体">2.e：EventArgs 对象的相关参数(input)</font>
        /// <font face="宋体">返回值说明：</font>
        /// <font face="宋体">无</font>
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e) {
            // label11 holds the current page as text; from page 3 this requests page 2. The 上一页
            // navigator label calls this, and BindData disables that label on the first page.
            string pageNO = (int.Parse(label11.Text) - 1).ToString();
            //绑定订单列表
            BindData(pageNO);
        }

        /// <summary>
        /// 
        /// <font face="宋体">函数名：btnNext_Click</font>
        /// <font face="宋体">描述：下一页 </font>
        /// <font face="宋体">参数说明：</font>
        /// <font face="宋体">1.sender：object 触发该事件的对象(input)</font>
        /// <font face="宋体">2.e：EventArgs 对象的相关参数(input)</font>
        /// <font face="宋体">返回值说明：</font>
        /// <font face="宋体">无</font>
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) {
            // From page 3 this requests page 4; BindData disables the 下一页 label on the last page,
            // which keeps this within PageCount.
            string pageNO = (int.Parse(label11.Text) + 1).ToString();
            //绑定订单列表
            BindData(pageNO);
        }

        /// <summary>
        /// 
        /// <font face="宋体">函数名：btnSearch_Click</font>
        /// <font face="宋体">描述：查询 </font>
        /// <font face="宋体">参数说明：</font>
        /// <font face="宋体">1.sender：object 触发该事件的对象(input)</font>
        /// <font face="宋体">2.e：EventArgs 对象的相关参数(input)</font>
        /// <font face="宋体">返回值说明：</font>
        /// <font face="宋体">无</font>
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) {
            // The throttle applies only to date-range searches; lookups by recharge number neither
            // check nor update Flushtime.
            if (radioButton1.Checked) {
                // Example: after a search at 10:00:00, a click at 10:00:03 is rejected; a click at
                // 10:00:06 proceeds and resets the clock.
                if (Flushtime > DateTime.Now.AddSeconds(-5)) {
                    MessageBox.Show("请不要刷新太频繁(5秒刷新一次)", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Flushtime = DateTime.Now;
            }

            // A new search always starts at page 1; BindData sets the paging controls only when
            // the call succeeds, so btnPre stays disabled after a failure.
            btnPre.Enabled = false;
            BindData("1");
        }

        /// <summary>
        /// 
        /// <font face="宋体">函数名：复制单元格ToolStripMenuItem_Click</font>
        /// <font face="宋体">描述：右键复制 </font>
        /// <font face="宋体">参数说明：</font>
        /// <font face="宋体">1.sender：object 触发该事件的对象(input)</font>
        /// <font face="宋体">2.e：EventArgs 对象的相关参数(input)</font>
        /// <font face="宋体">返回值说明：</font>
        /// <font face="宋体">无</font>
        /// </summary>
        private void 复制单元格ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // This throws when no cell is current or its value is null, and Clipboard.SetText
                // rejects the empty string a DBNull cell turns into; each of these cases ends in
                // the failure message.
                string strValue = dataGridView1.CurrentCell.Value.ToString();
                System.Windows.Forms.Clipboard.SetText(strValue);
                MessageBox.Show("复制成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } catch {
                MessageBox.Show("操作失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 
        /// <font face="宋体">函数名：复制整行ToolStripMenuItem_Click</font>
        /// <font face="宋体">描述：右键复制整行 </font>
        /// <font face="宋体">参数说明：</font>
        /// <font face="宋体">1.sender：object 触发该事件的对象(input)</font>
        /// <font face="宋体">2.e：EventArgs 对象的相关参数(input)</font>
        /// <font face="宋体">返回值说明：</font>
        /// <font face="宋体">无</font>
        /// </summary>
        private void 复制整行ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // With full-row selection, GetClipboardContent copies every selected row in the
                // grid's clipboard formats.
                if (dataGridView1.GetCellCount(DataGridViewElementStates.Selected) > 0) {
                    Clipboard.SetDataObject(this.dataGridView1.GetClipboardContent());
                }
                MessageBox.Show("复制成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } catch {
                MessageBox.Show("操作失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 
        /// <font face="宋体">函数名：BindData</font>
        /// <font face="宋体">描述：绑定DataGridView数据源 </font>
        /// <font face="宋体">参数说明：</font>
        /// <font face="宋体">1.pageNo：string 将要显示的页码(input)</font>
        /// <font face="宋体">返回值说明：</font>
        /// <font face="宋体">无</font>
        /// </summary>
        private void BindData(string pageNo) {
            // A null or empty pageNo means "reload the page already shown"; any other value
            // becomes the current page and is written to both page labels once the page is loaded.
            string pageno = label11.Text;
            if (!string.IsNullOrEmpty(pageNo)) {
                pageno = pageNo;
            }

            // The trimmed text, not the parsed number, is what goes into the request.
            string pagesize = txtPageSize.Text.Trim();
            int pagesizei = Globals.SafeInt(pagesize, 0);
            // Sizes from 1 to 20000 pass. A parse result of 0, which is the fallback handed to
            // SafeInt, is rejected, as is any value above 20000.
            if (pagesizei <= 0 || pagesizei > 20000) {
                MessageBox.Show("请将页容量控制在10-20000之内！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // 发货时间
            string starttime = "";
            string endtime = "";
            string renum = "";

            // Date mode sends StartTime and EndTime and leaves RechargeNum empty; number mode does
            // the reverse and requires a number.
            if (radioButton1.Checked) {
                starttime = dtpStart.Value.ToString("yyyy-MM-dd");      // 发货时间
                endtime = dtpEnd.Value.ToString("yyyy-MM-dd");
            } else {
                renum = txtReNum.Text;
                if (string.IsNullOrEmpty(renum)) {
                    MessageBox.Show("请输入要查询的充值号码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // 订单状态
            string orderstatus = "";
            // Maps the combo index to a status code: 0 全部 → empty, 1 准备提交 → "0", 2 提交成功 → "1", 3
            // 下单失败 → "3" rather than "2".
            if (cbOrderStatus.SelectedIndex == 3) {
                orderstatus = "3";
            } else {
                orderstatus = cbOrderStatus.SelectedIndex == 0 ? "" : (cbOrderStatus.SelectedIndex - 1).ToString();
            }

            // Builds key=value pairs joined by "&" with no separator after the last pair, PlantID.
            System.Text.StringBuilder SBuilder = new System.Text.StringBuilder();
            SBuilder.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            SBuilder.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            SBuilder.AppendFormat("PageNo={0}", pageno).Append("&");
            SBuilder.AppendFormat("PageSize={0}", pagesize).Append("&");
            SBuilder.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            SBuilder.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            SBuilder.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            SBuilder.AppendFormat("StartTime={0}", starttime).Append("&");
            SBuilder.AppendFormat("EndTime={0}", endtime).Append("&");
            SBuilder.AppendFormat("OrderStatus={0}", orderstatus).Append("&");
            SBuilder.AppendFormat("RechargeNum={0}", renum).Append("&");
            SBuilder.AppendFormat("PlantID={0}", StringPlus.PlantID);

            // The request table is wrapped in a DataSet, the form BatchCallOrders takes. This
            // happens outside the try, so errors here are not caught by the handler below.
            DataTable dt = StringPlus.SetDataTable(SBuilder.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            try {


                //调用Web Service获取数据
                dtList = StringPlus.ServiceManage.BatchCallOrders(ds, ref PageCount, ref Count);
                // Runs only if the service call returned. Because the page labels are set after
                // the call, a failed request leaves the previous page number in label11.
                txtCurrentPage.Text = label11.Text = pageno;

                //绑定数据到DataGridView
                dataGridView1.DataSource = dtList;

                // 帮订单ID字段隐藏
                dataGridView1.Columns[dataGridView1.ColumnCount - 1].Visible = false;

                // 显示页数
                label9.Text = Count.ToString();
                // lblPageCount in the navigator and label13 both show the total page count.
                lblPageCount.Text = label13.Text = PageCount.ToString();
                // Button states follow the current page: one page, or none, disables both
                // directions, the last page allows only back, the first page allows only forward.
                if (PageCount <= 1) {
                    // This branch also covers a PageCount of 0, when no orders match.
                    btnNext.Enabled = false;
                    btnPre.Enabled = false;
                    toolStripLabel1.Enabled = false;
                    toolStripLabel4.Enabled = false;
                } else if (int.Parse(label11.Text) == PageCount) {
                    // Example: on page 5 of 5, only going back is allowed.
                    btnNext.Enabled = false;
                    btnPre.Enabled = true;
                    // 数据条数大于多页
                    toolStripLabel1.Enabled = true;
                    toolStripLabel4.Enabled = false;
                } else if (int.Parse(label11.Text) == 1) {
                    // On page 1 of several, only going forward is allowed.
                    btnNext.Enabled = true;
                    btnPre.Enabled = false;
                    toolStripLabel1.Enabled = false;
                    toolStripLabel4.Enabled = true;
                } else {
                    // On a middle page, such as 3 of 5, both directions are enabled.
                    btnPre.Enabled = true;
                    btnNext.Enabled = true;
                    toolStripLabel1.Enabled = true;
                    toolStripLabel4.Enabled = true;
                }
            } catch (Exception) {
                // An exception from the service call, the binding or the column hiding all end
                // here with the same not-found message, whichever step raised it.
                MessageBox.Show("未找到相关订单信息！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region 窗体设计

        /// <summary>
        /// RMenu and bdnInfo are created with the components container, so disposing it releases
        /// them. base.Dispose handles the form's own controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panel1 fills the form; panel3 with the filters docks at the top first
        /// because it was added last, panel4 with the navigator docks below it, and panel2 with the
        /// grid fills the rest. The navigator's built-in items are set to null so only the custom
        /// page labels appear. The grid is read-only, uses full-row selection and has RMenu as its
        /// context menu.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            panel1 = new Panel();
            panel2 = new Panel();
            dataGridView1 = new DataGridView();
            RMenu = new ContextMenuStrip(components);
            复制单元格ToolStripMenuItem = new ToolStripMenuItem();
            复制整行ToolStripMenuItem = new ToolStripMenuItem();
            panel4 = new Panel();
            bdnInfo = new BindingNavigator(components);
            toolStripLabel1 = new ToolStripLabel();
            toolStripSeparator1 = new ToolStripSeparator();
            txtCurrentPage = new ToolStripLabel();
            toolStripLabel2 = new ToolStripLabel();
            lblPageCount = new ToolStripLabel();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripLabel4 = new ToolStripLabel();
            panel3 = new Panel();
            label9 = new Label();
            label8 = new Label();
            label12 = new Label();
            label13 = new Label();
            label11 = new Label();
            label10 = new Label();
            btnPre = new Button();
            btnNext = new Button();
            dtpStart = new DateTimePicker();
            label1 = new Label();
            btnSearch = new Button();
            label3 = new Label();
            txtPageSize = new TextBox();
            label2 = new Label();
            label7 = new Label();
            dtpEnd = new DateTimePicker();
            radioButton4 = new RadioButton();
            cbOrderStatus = new ComboBox();
            txtReNum = new TextBox();
            radioButton1 = new RadioButton();
            label5 = new Label();
            label14 = new Label();
            label15 = new Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            RMenu.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdnInfo).BeginInit();
            bdnInfo.SuspendLayout();
            panel3.SuspendLayout();
            this.SuspendLayout();
            // panel1
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(panel3);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(802, 433);
            panel1.TabIndex = 0;
            // panel2
            panel2.Controls.Add(dataGridView1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 118);
            panel2.Name = "panel2";
            panel2.Size = new Size(802, 315);
            panel2.TabIndex = 52;
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(192, 255, 255);
            dataGridView1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.ContextMenuStrip = RMenu;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Location = new Point(0, 0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(802, 315);
            dataGridView1.TabIndex = 5;
            // RMenu
            RMenu.Items.AddRange(new ToolStripItem[] { 复制单元格ToolStripMenuItem, 复制整行ToolStripMenuItem });
            RMenu.Name = "RMenu";
            RMenu.Size = new Size(137, 48);
            // 复制单元格ToolStripMenuItem
            复制单元格ToolStripMenuItem.Name = "复制单元格ToolStripMenuItem";
            复制单元格ToolStripMenuItem.Size = new Size(136, 22);
            复制单元格ToolStripMenuItem.Text = "复制单元格";
            复制单元格ToolStripMenuItem.Click += new EventHandler(复制单元格ToolStripMenuItem_Click);
            // 复制整行ToolStripMenuItem
            复制整行ToolStripMenuItem.Name = "复制整行ToolStripMenuItem";
            复制整行ToolStripMenuItem.Size = new Size(136, 22);
            复制整行ToolStripMenuItem.Text = "复制整行";
            复制整行ToolStripMenuItem.Click += new EventHandler(复制整行ToolStripMenuItem_Click);
            // panel4
            panel4.Controls.Add(bdnInfo);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 86);
            panel4.Name = "panel4";
            panel4.Size = new Size(802, 32);
            panel4.TabIndex = 54;
            // bdnInfo
            bdnInfo.AddNewItem = null;
            bdnInfo.CountItem = null;
            bdnInfo.DeleteItem = null;
            bdnInfo.Dock = DockStyle.Fill;
            bdnInfo.Items.AddRange(new ToolStripItem[] { toolStripLabel1, toolStripSeparator1, txtCurrentPage, toolStripLabel2, lblPageCount, toolStripSeparator2, toolStripLabel4 });
            bdnInfo.Location = new Point(0, 0);
            bdnInfo.MoveFirstItem = null;
            bdnInfo.MoveLastItem = null;
            bdnInfo.MoveNextItem = null;
            bdnInfo.MovePreviousItem = null;
            bdnInfo.Name = "bdnInfo";
            bdnInfo.PositionItem = null;
            bdnInfo.Size = new Size(802, 32);
            bdnInfo.TabIndex = 7;
            bdnInfo.Text = "bindingNavigator1";
            // toolStripLabel1
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(44, 29);
            toolStripLabel1.Text = "上一页";
            toolStripLabel1.Click += new EventHandler(btnPre_Click);
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 32);
            // txtCurrentPage
            txtCurrentPage.Name = "txtCurrentPage";
            txtCurrentPage.Size = new Size(23, 29);
            txtCurrentPage.Text = "{0}";
            // toolStripLabel2
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new Size(13, 29);
            toolStripLabel2.Text = "/";
            // lblPageCount
            lblPageCount.Name = "lblPageCount";
            lblPageCount.Size = new Size(23, 29);
            lblPageCount.Text = "{0}";
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 32);
            // toolStripLabel4
            toolStripLabel4.Name = "toolStripLabel4";
            toolStripLabel4.Size = new Size(44, 29);
            toolStripLabel4.Text = "下一页";
            toolStripLabel4.Click += new EventHandler(btnNext_Click);
            // panel3
            panel3.Controls.Add(label9);
            panel3.Controls.Add(label8);
            panel3.Controls.Add(label12);
            panel3.Controls.Add(label13);
            panel3.Controls.Add(label11);
            panel3.Controls.Add(label10);
            panel3.Controls.Add(btnPre);
            panel3.Controls.Add(btnNext);
            panel3.Controls.Add(dtpStart);
            panel3.Controls.Add(label1);
            panel3.Controls.Add(btnSearch);
            panel3.Controls.Add(label3);
            panel3.Controls.Add(txtPageSize);
            panel3.Controls.Add(label2);
            panel3.Controls.Add(label7);
            panel3.Controls.Add(dtpEnd);
            panel3.Controls.Add(radioButton4);
            panel3.Controls.Add(cbOrderStatus);
            panel3.Controls.Add(txtReNum);
            panel3.Controls.Add(radioButton1);
            panel3.Controls.Add(label5);
            panel3.Controls.Add(label14);
            panel3.Controls.Add(label15);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(802, 86);
            panel3.TabIndex = 53;
            // label9
            label9.AutoSize = true;
            label9.Location = new Point(686, 59);
            label9.Name = "label9";
            label9.Size = new Size(0, 12);
            label9.TabIndex = 58;
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(627, 59);
            label8.Name = "label8";
            label8.Size = new Size(53, 12);
            label8.TabIndex = 59;
            label8.Text = "订单数：";
            // label12
            label12.AutoSize = true;
            label12.Location = new Point(487, 178);
            label12.Name = "label12";
            label12.Size = new Size(53, 12);
            label12.TabIndex = 57;
            label12.Text = "总页数：";
            // label13
            label13.AutoSize = true;
            label13.Location = new Point(546, 178);
            label13.Name = "label13";
            label13.Size = new Size(11, 12);
            label13.TabIndex = 55;
            label13.Text = "0";
            // label11
            label11.AutoSize = true;
            label11.Location = new Point(641, 178);
            label11.Name = "label11";
            label11.Size = new Size(11, 12);
            label11.TabIndex = 56;
            label11.Text = "1";
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(599, 178);
            label10.Name = "label10";
            label10.Size = new Size(41, 12);
            label10.TabIndex = 54;
            label10.Text = "页码：";
            // btnPre
            btnPre.Location = new Point(158, 178);
            btnPre.Name = "btnPre";
            btnPre.Size = new Size(57, 23);
            btnPre.TabIndex = 52;
            btnPre.Text = "上一页";
            btnPre.UseVisualStyleBackColor = true;
            // btnNext
            btnNext.Location = new Point(240, 178);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(64, 23);
            btnNext.TabIndex = 53;
            btnNext.Text = "下一页";
            btnNext.UseVisualStyleBackColor = true;
            // dtpStart
            dtpStart.Location = new Point(121, 16);
            dtpStart.Name = "dtpStart";
            dtpStart.Size = new Size(134, 21);
            dtpStart.TabIndex = 38;
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(55, 21);
            label1.Name = "label1";
            label1.Size = new Size(65, 12);
            label1.TabIndex = 43;
            label1.Text = "发货时间：";
            // btnSearch
            btnSearch.Location = new Point(519, 52);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(86, 23);
            btnSearch.TabIndex = 51;
            btnSearch.Text = "查询批量订单";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(517, 21);
            label3.Name = "label3";
            label3.Size = new Size(65, 12);
            label3.TabIndex = 41;
            label3.Text = "订单状态：";
            // txtPageSize
            txtPageSize.Location = new Point(333, 54);
            txtPageSize.Name = "txtPageSize";
            txtPageSize.Size = new Size(137, 21);
            txtPageSize.TabIndex = 50;
            txtPageSize.Text = "15";
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(293, 21);
            label2.Name = "label2";
            label2.Size = new Size(17, 12);
            label2.TabIndex = 42;
            label2.Text = "至";
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(272, 59);
            label7.Name = "label7";
            label7.Size = new Size(53, 12);
            label7.TabIndex = 49;
            label7.Text = "页容量：";
            // dtpEnd
            dtpEnd.Location = new Point(316, 17);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new Size(154, 21);
            dtpEnd.TabIndex = 40;
            // radioButton4
            radioButton4.AutoSize = true;
            radioButton4.Location = new Point(18, 57);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new Size(14, 13);
            radioButton4.TabIndex = 46;
            radioButton4.UseVisualStyleBackColor = true;
            // cbOrderStatus
            cbOrderStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOrderStatus.FormattingEnabled = true;
            cbOrderStatus.Items.AddRange(new object[] { "全部", "准备提交", "提交成功", "下单失败" });
            cbOrderStatus.Location = new Point(588, 18);
            cbOrderStatus.Name = "cbOrderStatus";
            cbOrderStatus.Size = new Size(139, 20);
            cbOrderStatus.TabIndex = 39;
            // txtReNum
            txtReNum.Location = new Point(120, 54);
            txtReNum.Name = "txtReNum";
            txtReNum.Size = new Size(137, 21);
            txtReNum.TabIndex = 47;
            // radioButton1
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new Point(18, 20);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(14, 13);
            radioButton1.TabIndex = 37;
            radioButton1.TabStop = true;
            radioButton1.UseVisualStyleBackColor = true;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(55, 57);
            label5.Name = "label5";
            label5.Size = new Size(65, 12);
            label5.TabIndex = 48;
            label5.Text = "充值号码：";
            // label14
            label14.AutoSize = true;
            label14.ForeColor = Color.Blue;
            label14.Location = new Point(261, 21);
            label14.Name = "label14";
            label14.Size = new Size(29, 12);
            label14.TabIndex = 44;
            label14.Text = "零时";
            // label15
            label15.AutoSize = true;
            label15.ForeColor = Color.Blue;
            label15.Location = new Point(477, 22);
            label15.Name = "label15";
            label15.Size = new Size(29, 12);
            label15.TabIndex = 45;
            label15.Text = "零时";
            // frmBatchList
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(802, 433);
            this.Controls.Add(panel1);
            this.Name = "frmBatchList";
            this.Text = "批量充值查询";
            this.Load += new EventHandler(frmBatchList_Load);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            RMenu.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bdnInfo).EndInit();
            bdnInfo.ResumeLayout(false);
            bdnInfo.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
