namespace NorriRen.app.gdzccx
{
    partial class formzccx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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
            this.Gridcxmx = new System.Windows.Forms.DataGridView();
            this.zcmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcyz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zccz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjqx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj102 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj103 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj104 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj105 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj106 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj107 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj108 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj109 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj110 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj111 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ljzj112 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcjz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbdwmc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buCx = new System.Windows.Forms.Button();
            this.buP = new System.Windows.Forms.Button();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.budaochu = new System.Windows.Forms.Button();
            this.lbzcxx = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Gridcxmx)).BeginInit();
            this.SuspendLayout();
            // 
            // Gridcxmx
            // 
            this.Gridcxmx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gridcxmx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zcmc,
            this.zcgg,
            this.zcrq,
            this.zcdw,
            this.zcsl,
            this.zcyz,
            this.zccz,
            this.zjqx,
            this.ljzj,
            this.ljzj1,
            this.ljzj101,
            this.ljzj102,
            this.ljzj103,
            this.ljzj104,
            this.ljzj105,
            this.ljzj106,
            this.ljzj107,
            this.ljzj108,
            this.ljzj109,
            this.ljzj110,
            this.ljzj111,
            this.ljzj112,
            this.zcjz,
            this.zt});
            this.Gridcxmx.Location = new System.Drawing.Point(1, 56);
            this.Gridcxmx.Name = "Gridcxmx";
            this.Gridcxmx.ReadOnly = true;
            this.Gridcxmx.RowTemplate.Height = 23;
            this.Gridcxmx.Size = new System.Drawing.Size(1031, 372);
            this.Gridcxmx.TabIndex = 0;
            this.Gridcxmx.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gridcxmx_CellContentClick);
            // 
            // zcmc
            // 
            this.zcmc.DataPropertyName = "zcmc";
            this.zcmc.HeaderText = "资产名称";
            this.zcmc.Name = "zcmc";
            this.zcmc.ReadOnly = true;
            // 
            // zcgg
            // 
            this.zcgg.DataPropertyName = "zcgg";
            this.zcgg.HeaderText = "规格";
            this.zcgg.Name = "zcgg";
            this.zcgg.ReadOnly = true;
            // 
            // zcrq
            // 
            this.zcrq.DataPropertyName = "zcrq";
            this.zcrq.HeaderText = "购建日期";
            this.zcrq.Name = "zcrq";
            this.zcrq.ReadOnly = true;
            // 
            // zcdw
            // 
            this.zcdw.DataPropertyName = "zcdw";
            this.zcdw.HeaderText = "单位";
            this.zcdw.Name = "zcdw";
            this.zcdw.ReadOnly = true;
            // 
            // zcsl
            // 
            this.zcsl.DataPropertyName = "zcsl";
            this.zcsl.HeaderText = "数量";
            this.zcsl.Name = "zcsl";
            this.zcsl.ReadOnly = true;
            // 
            // zcyz
            // 
            this.zcyz.DataPropertyName = "zcyz";
            this.zcyz.HeaderText = "原值";
            this.zcyz.Name = "zcyz";
            this.zcyz.ReadOnly = true;
            // 
            // zccz
            // 
            this.zccz.DataPropertyName = "zccz";
            this.zccz.HeaderText = "残值";
            this.zccz.Name = "zccz";
            this.zccz.ReadOnly = true;
            // 
            // zjqx
            // 
            this.zjqx.DataPropertyName = "zjqx";
            this.zjqx.HeaderText = "折旧期限";
            this.zjqx.Name = "zjqx";
            this.zjqx.ReadOnly = true;
            // 
            // ljzj
            // 
            this.ljzj.DataPropertyName = "ljzj";
            this.ljzj.HeaderText = "年初累计折旧";
            this.ljzj.Name = "ljzj";
            this.ljzj.ReadOnly = true;
            // 
            // ljzj1
            // 
            this.ljzj1.DataPropertyName = "ljzj1";
            this.ljzj1.HeaderText = "本年折旧合计";
            this.ljzj1.Name = "ljzj1";
            this.ljzj1.ReadOnly = true;
            // 
            // ljzj101
            // 
            this.ljzj101.DataPropertyName = "ljzj101";
            this.ljzj101.HeaderText = "一月";
            this.ljzj101.Name = "ljzj101";
            this.ljzj101.ReadOnly = true;
            // 
            // ljzj102
            // 
            this.ljzj102.DataPropertyName = "ljzj102";
            this.ljzj102.HeaderText = "二月";
            this.ljzj102.Name = "ljzj102";
            this.ljzj102.ReadOnly = true;
            // 
            // ljzj103
            // 
            this.ljzj103.DataPropertyName = "ljzj103";
            this.ljzj103.HeaderText = "三月";
            this.ljzj103.Name = "ljzj103";
            this.ljzj103.ReadOnly = true;
            // 
            // ljzj104
            // 
            this.ljzj104.DataPropertyName = "ljzj104";
            this.ljzj104.HeaderText = "四月";
            this.ljzj104.Name = "ljzj104";
            this.ljzj104.ReadOnly = true;
            // 
            // ljzj105
            // 
            this.ljzj105.DataPropertyName = "ljzj105";
            this.ljzj105.HeaderText = "五月";
            this.ljzj105.Name = "ljzj105";
            this.ljzj105.ReadOnly = true;
            // 
            // ljzj106
            // 
            this.ljzj106.DataPropertyName = "ljzj106";
            this.ljzj106.HeaderText = "六月";
            this.ljzj106.Name = "ljzj106";
            this.ljzj106.ReadOnly = true;
            // 
            // ljzj107
            // 
            this.ljzj107.DataPropertyName = "ljzj107";
            this.ljzj107.HeaderText = "七月";
            this.ljzj107.Name = "ljzj107";
            this.ljzj107.ReadOnly = true;
            // 
            // ljzj108
            // 
            this.ljzj108.DataPropertyName = "ljzj108";
            this.ljzj108.HeaderText = "八月";
            this.ljzj108.Name = "ljzj108";
            this.ljzj108.ReadOnly = true;
            // 
            // ljzj109
            // 
            this.ljzj109.DataPropertyName = "ljzj109";
            this.ljzj109.HeaderText = "九月";
            this.ljzj109.Name = "ljzj109";
            this.ljzj109.ReadOnly = true;
            // 
            // ljzj110
            // 
            this.ljzj110.DataPropertyName = "ljzj110";
            this.ljzj110.HeaderText = "十月";
            this.ljzj110.Name = "ljzj110";
            this.ljzj110.ReadOnly = true;
            // 
            // ljzj111
            // 
            this.ljzj111.DataPropertyName = "ljzj111";
            this.ljzj111.HeaderText = "十一月";
            this.ljzj111.Name = "ljzj111";
            this.ljzj111.ReadOnly = true;
            // 
            // ljzj112
            // 
            this.ljzj112.DataPropertyName = "ljzj112";
            this.ljzj112.HeaderText = "十二月";
            this.ljzj112.Name = "ljzj112";
            this.ljzj112.ReadOnly = true;
            // 
            // zcjz
            // 
            this.zcjz.DataPropertyName = "zcjz";
            this.zcjz.HeaderText = "净值";
            this.zcjz.Name = "zcjz";
            this.zcjz.ReadOnly = true;
            // 
            // zt
            // 
            this.zt.DataPropertyName = "zt";
            this.zt.HeaderText = "状态";
            this.zt.Name = "zt";
            this.zt.ReadOnly = true;
            // 
            // tbdwmc
            // 
            this.tbdwmc.Location = new System.Drawing.Point(70, 12);
            this.tbdwmc.Name = "tbdwmc";
            this.tbdwmc.ReadOnly = true;
            this.tbdwmc.Size = new System.Drawing.Size(222, 21);
            this.tbdwmc.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "单位名称";
            // 
            // buCx
            // 
            this.buCx.Location = new System.Drawing.Point(467, 11);
            this.buCx.Name = "buCx";
            this.buCx.Size = new System.Drawing.Size(75, 23);
            this.buCx.TabIndex = 28;
            this.buCx.Text = "查询";
            this.buCx.UseVisualStyleBackColor = true;
            this.buCx.Click += new System.EventHandler(this.buCx_Click);
            // 
            // buP
            // 
            this.buP.Location = new System.Drawing.Point(548, 10);
            this.buP.Name = "buP";
            this.buP.Size = new System.Drawing.Size(75, 23);
            this.buP.TabIndex = 29;
            this.buP.Text = "打印";
            this.buP.UseVisualStyleBackColor = true;
            this.buP.Visible = false;
            this.buP.Click += new System.EventHandler(this.buP_Click);
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(345, 13);
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(100, 21);
            this.tbYear.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(298, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "年度";
            // 
            // budaochu
            // 
            this.budaochu.Location = new System.Drawing.Point(629, 10);
            this.budaochu.Name = "budaochu";
            this.budaochu.Size = new System.Drawing.Size(75, 23);
            this.budaochu.TabIndex = 32;
            this.budaochu.Text = "导出";
            this.budaochu.UseVisualStyleBackColor = true;
            this.budaochu.Click += new System.EventHandler(this.budaochu_Click);
            // 
            // lbzcxx
            // 
            this.lbzcxx.AutoSize = true;
            this.lbzcxx.ForeColor = System.Drawing.Color.Red;
            this.lbzcxx.Location = new System.Drawing.Point(758, 15);
            this.lbzcxx.Name = "lbzcxx";
            this.lbzcxx.Size = new System.Drawing.Size(161, 12);
            this.lbzcxx.TabIndex = 33;
            this.lbzcxx.Text = "未注册用户，没有导出权限。";
            // 
            // formzccx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 440);
            this.Controls.Add(this.lbzcxx);
            this.Controls.Add(this.budaochu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbYear);
            this.Controls.Add(this.buP);
            this.Controls.Add(this.buCx);
            this.Controls.Add(this.tbdwmc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Gridcxmx);
            this.Name = "formzccx";
            this.Text = "数据查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formzccx_FormClosing);
            this.Load += new System.EventHandler(this.formzccx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Gridcxmx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView Gridcxmx;
        private System.Windows.Forms.TextBox tbdwmc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buCx;
        private System.Windows.Forms.Button buP;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcyz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zccz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjqx;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj101;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj102;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj103;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj104;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj105;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj106;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj107;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj108;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj109;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj110;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj111;
        private System.Windows.Forms.DataGridViewTextBoxColumn ljzj112;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcjz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zt;
        private System.Windows.Forms.Button budaochu;
        private System.Windows.Forms.Label lbzcxx;
    }
}
