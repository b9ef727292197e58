namespace ZentaZa
{
    partial class frmNewLLOrder
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewLLOrder));
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtParLimit = new System.Windows.Forms.RichTextBox();
            this.chbIsShwowPrice = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb50 = new System.Windows.Forms.RadioButton();
            this.rb30 = new System.Windows.Forms.RadioButton();
            this.rb20 = new System.Windows.Forms.RadioButton();
            this.rb10 = new System.Windows.Forms.RadioButton();
            this.rb100 = new System.Windows.Forms.RadioButton();
            this.chbVoice = new System.Windows.Forms.CheckBox();
            this.cbLine = new System.Windows.Forms.ComboBox();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.txtParPwd = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOtherPar = new System.Windows.Forms.TextBox();
            this.txtConfimNum = new System.Windows.Forms.TextBox();
            this.txtReNum = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbRechargeType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtParLimit);
            this.panel1.Controls.Add(this.chbIsShwowPrice);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.chbVoice);
            this.panel1.Controls.Add(this.cbLine);
            this.panel1.Controls.Add(this.btnCancle);
            this.panel1.Controls.Add(this.btnSure);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtMoney);
            this.panel1.Controls.Add(this.txtParPwd);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtOtherPar);
            this.panel1.Controls.Add(this.txtConfimNum);
            this.panel1.Controls.Add(this.txtReNum);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbRechargeType);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(907, 563);
            this.panel1.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(144, 340);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(306, 95);
            this.webBrowser1.TabIndex = 47;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(141, 314);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 14);
            this.label14.TabIndex = 46;
            this.label14.Text = "label14";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(472, 190);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 16);
            this.label13.TabIndex = 45;
            this.label13.Text = "（M）";
            this.label13.Visible = false;
            // 
            // txtParLimit
            // 
            this.txtParLimit.ForeColor = System.Drawing.Color.Red;
            this.txtParLimit.Location = new System.Drawing.Point(144, 104);
            this.txtParLimit.Name = "txtParLimit";
            this.txtParLimit.Size = new System.Drawing.Size(306, 65);
            this.txtParLimit.TabIndex = 44;
            this.txtParLimit.Text = "";
            // 
            // chbIsShwowPrice
            // 
            this.chbIsShwowPrice.AutoSize = true;
            this.chbIsShwowPrice.Font = new System.Drawing.Font("宋体", 12F);
            this.chbIsShwowPrice.Location = new System.Drawing.Point(472, 283);
            this.chbIsShwowPrice.Name = "chbIsShwowPrice";
            this.chbIsShwowPrice.Size = new System.Drawing.Size(91, 20);
            this.chbIsShwowPrice.TabIndex = 43;
            this.chbIsShwowPrice.Text = "显示进价";
            this.chbIsShwowPrice.UseVisualStyleBackColor = true;
            this.chbIsShwowPrice.CheckedChanged += new System.EventHandler(this.chbIsShwowPrice_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb100);
            this.groupBox1.Controls.Add(this.rb50);
            this.groupBox1.Controls.Add(this.rb30);
            this.groupBox1.Controls.Add(this.rb20);
            this.groupBox1.Controls.Add(this.rb10);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F);
            this.groupBox1.Location = new System.Drawing.Point(644, 340);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 79);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "常用面值";
            this.groupBox1.Visible = false;
            // 
            // rb50
            // 
            this.rb50.AutoSize = true;
            this.rb50.Location = new System.Drawing.Point(142, 36);
            this.rb50.Name = "rb50";
            this.rb50.Size = new System.Drawing.Size(42, 20);
            this.rb50.TabIndex = 0;
            this.rb50.TabStop = true;
            this.rb50.Text = "50";
            this.rb50.UseVisualStyleBackColor = true;
            this.rb50.Click += new System.EventHandler(this.rb_Click);
            // 
            // rb30
            // 
            this.rb30.AutoSize = true;
            this.rb30.Location = new System.Drawing.Point(101, 36);
            this.rb30.Name = "rb30";
            this.rb30.Size = new System.Drawing.Size(42, 20);
            this.rb30.TabIndex = 0;
            this.rb30.TabStop = true;
            this.rb30.Text = "30";
            this.rb30.UseVisualStyleBackColor = true;
            this.rb30.Click += new System.EventHandler(this.rb_Click);
            // 
            // rb20
            // 
            this.rb20.AutoSize = true;
            this.rb20.Location = new System.Drawing.Point(60, 36);
            this.rb20.Name = "rb20";
            this.rb20.Size = new System.Drawing.Size(42, 20);
            this.rb20.TabIndex = 0;
            this.rb20.TabStop = true;
            this.rb20.Text = "20";
            this.rb20.UseVisualStyleBackColor = true;
            this.rb20.Click += new System.EventHandler(this.rb_Click);
            // 
            // rb10
            // 
            this.rb10.AutoSize = true;
            this.rb10.Location = new System.Drawing.Point(15, 36);
            this.rb10.Name = "rb10";
            this.rb10.Size = new System.Drawing.Size(42, 20);
            this.rb10.TabIndex = 0;
            this.rb10.TabStop = true;
            this.rb10.Text = "10";
            this.rb10.UseVisualStyleBackColor = true;
            this.rb10.Click += new System.EventHandler(this.rb_Click);
            // 
            // rb100
            // 
            this.rb100.AutoSize = true;
            this.rb100.Location = new System.Drawing.Point(183, 36);
            this.rb100.Name = "rb100";
            this.rb100.Size = new System.Drawing.Size(50, 20);
            this.rb100.TabIndex = 0;
            this.rb100.TabStop = true;
            this.rb100.Text = "100";
            this.rb100.UseVisualStyleBackColor = true;
            this.rb100.Click += new System.EventHandler(this.rb_Click);
            // 
            // chbVoice
            // 
            this.chbVoice.AutoSize = true;
            this.chbVoice.Font = new System.Drawing.Font("宋体", 12F);
            this.chbVoice.Location = new System.Drawing.Point(475, 20);
            this.chbVoice.Name = "chbVoice";
            this.chbVoice.Size = new System.Drawing.Size(91, 20);
            this.chbVoice.TabIndex = 41;
            this.chbVoice.Text = "语音报号";
            this.chbVoice.UseVisualStyleBackColor = true;
            // 
            // cbLine
            // 
            this.cbLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLine.Enabled = false;
            this.cbLine.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cbLine.FormattingEnabled = true;
            this.cbLine.ItemHeight = 14;
            this.cbLine.Location = new System.Drawing.Point(144, 280);
            this.cbLine.Name = "cbLine";
            this.cbLine.Size = new System.Drawing.Size(306, 22);
            this.cbLine.TabIndex = 6;
            this.cbLine.SelectedIndexChanged += new System.EventHandler(this.cbLine_SelectedIndexChanged);
            // 
            // btnCancle
            // 
            this.btnCancle.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnCancle.Location = new System.Drawing.Point(360, 486);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 9;
            this.btnCancle.Text = "取消充值";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSure
            // 
            this.btnSure.Enabled = false;
            this.btnSure.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnSure.Location = new System.Drawing.Point(165, 486);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 8;
            this.btnSure.Text = "提交充值";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F);
            this.label7.Location = new System.Drawing.Point(618, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 40;
            this.label7.Text = "联通";
            // 
            // txtMoney
            // 
            this.txtMoney.Font = new System.Drawing.Font("宋体", 12F);
            this.txtMoney.Location = new System.Drawing.Point(144, 230);
            this.txtMoney.MaxLength = 7;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(306, 26);
            this.txtMoney.TabIndex = 5;
            // 
            // txtParPwd
            // 
            this.txtParPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.txtParPwd.Location = new System.Drawing.Point(144, 443);
            this.txtParPwd.Name = "txtParPwd";
            this.txtParPwd.PasswordChar = '*';
            this.txtParPwd.Size = new System.Drawing.Size(306, 26);
            this.txtParPwd.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label10.Location = new System.Drawing.Point(73, 235);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 36;
            this.label10.Text = "实收款：";
            // 
            // txtOtherPar
            // 
            this.txtOtherPar.Font = new System.Drawing.Font("宋体", 12F);
            this.txtOtherPar.Location = new System.Drawing.Point(144, 187);
            this.txtOtherPar.MaxLength = 7;
            this.txtOtherPar.Name = "txtOtherPar";
            this.txtOtherPar.Size = new System.Drawing.Size(306, 26);
            this.txtOtherPar.TabIndex = 4;
            this.txtOtherPar.TextChanged += new System.EventHandler(this.txtOtherPar_Leave);
            this.txtOtherPar.Leave += new System.EventHandler(this.txtOtherPar_Leave);
            // 
            // txtConfimNum
            // 
            this.txtConfimNum.Font = new System.Drawing.Font("宋体", 12F);
            this.txtConfimNum.Location = new System.Drawing.Point(144, 63);
            this.txtConfimNum.MaxLength = 20;
            this.txtConfimNum.Name = "txtConfimNum";
            this.txtConfimNum.Size = new System.Drawing.Size(306, 26);
            this.txtConfimNum.TabIndex = 3;
            // 
            // txtReNum
            // 
            this.txtReNum.Font = new System.Drawing.Font("宋体", 12F);
            this.txtReNum.Location = new System.Drawing.Point(144, 18);
            this.txtReNum.MaxLength = 20;
            this.txtReNum.Name = "txtReNum";
            this.txtReNum.Size = new System.Drawing.Size(306, 26);
            this.txtReNum.TabIndex = 2;
            this.txtReNum.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtReNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyUp);
            this.txtReNum.Leave += new System.EventHandler(this.txtReNum_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label12.Location = new System.Drawing.Point(61, 192);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 34;
            this.label12.Text = "充值面值：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label9.Location = new System.Drawing.Point(61, 448);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 35;
            this.label9.Text = "支付密码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label3.Location = new System.Drawing.Point(61, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 34;
            this.label3.Text = "支持面值：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label8.Location = new System.Drawing.Point(61, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 34;
            this.label8.Text = "确认号码：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label11.Location = new System.Drawing.Point(61, 285);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 33;
            this.label11.Text = "选择线路：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label2.Location = new System.Drawing.Point(61, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 34;
            this.label2.Text = "充值号码：";
            // 
            // cbRechargeType
            // 
            this.cbRechargeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRechargeType.Font = new System.Drawing.Font("宋体", 12F);
            this.cbRechargeType.FormattingEnabled = true;
            this.cbRechargeType.Items.AddRange(new object[] {
            "手机（移动，联通，电信）",
            "联通固话",
            "电信固话"});
            this.cbRechargeType.Location = new System.Drawing.Point(144, 18);
            this.cbRechargeType.Name = "cbRechargeType";
            this.cbRechargeType.Size = new System.Drawing.Size(306, 24);
            this.cbRechargeType.TabIndex = 1;
            this.cbRechargeType.Visible = false;
            this.cbRechargeType.SelectedIndexChanged += new System.EventHandler(this.cbRechargeType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F);
            this.label6.Location = new System.Drawing.Point(553, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 16);
            this.label6.TabIndex = 27;
            this.label6.Text = "枣庄";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F);
            this.label5.Location = new System.Drawing.Point(518, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 29;
            this.label5.Text = "0632";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(472, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 31;
            this.label4.Text = "山东";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label1.Location = new System.Drawing.Point(59, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "充值类型：";
            this.label1.Visible = false;
            // 
            // frmNewLLOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 563);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNewLLOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手机流量充值"; 
            this.Load += new System.EventHandler(this.frmNewLLOrder_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
 

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbLine;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.TextBox txtParPwd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtReNum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbRechargeType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtConfimNum;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chbVoice;
        private System.Windows.Forms.TextBox txtOtherPar;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb50;
        private System.Windows.Forms.RadioButton rb30;
        private System.Windows.Forms.RadioButton rb20;
        private System.Windows.Forms.RadioButton rb10;
        private System.Windows.Forms.RadioButton rb100;
        private System.Windows.Forms.CheckBox chbIsShwowPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox txtParLimit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.WebBrowser webBrowser1;

    }
}
