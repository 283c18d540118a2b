namespace NorriRen.app.zjjt
{
    partial class zjjtFrm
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
            this.Gridzjmx = new System.Windows.Forms.DataGridView();
            this.zcmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjyf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbdwmc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbZjyf = new System.Windows.Forms.TextBox();
            this.buOk = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Gridrz = new System.Windows.Forms.DataGridView();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.czymc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.budaochu = new System.Windows.Forms.Button();
            this.lbzcxx = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Gridzjmx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridrz)).BeginInit();
            this.SuspendLayout();
            // 
            // Gridzjmx
            // 
            this.Gridzjmx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gridzjmx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zcmc,
            this.zcgg,
            this.zcdw,
            this.zcsl,
            this.zjyf,
            this.zje});
            this.Gridzjmx.Location = new System.Drawing.Point(-1, 60);
            this.Gridzjmx.Name = "Gridzjmx";
            this.Gridzjmx.RowTemplate.Height = 23;
            this.Gridzjmx.Size = new System.Drawing.Size(682, 329);
            this.Gridzjmx.TabIndex = 0;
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
            // zjyf
            // 
            this.zjyf.DataPropertyName = "zjyf";
            this.zjyf.HeaderText = "折旧月份";
            this.zjyf.Name = "zjyf";
            this.zjyf.ReadOnly = true;
            // 
            // zje
            // 
            this.zje.DataPropertyName = "zje";
            this.zje.HeaderText = "金额";
            this.zje.Name = "zje";
            // 
            // tbdwmc
            // 
            this.tbdwmc.Location = new System.Drawing.Point(92, 2);
            this.tbdwmc.Name = "tbdwmc";
            this.tbdwmc.ReadOnly = true;
            this.tbdwmc.Size = new System.Drawing.Size(222, 21);
            this.tbdwmc.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "单位名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "计提月份";
            // 
            // tbZjyf
            // 
            this.tbZjyf.Location = new System.Drawing.Point(92, 33);
            this.tbZjyf.Name = "tbZjyf";
            this.tbZjyf.Size = new System.Drawing.Size(222, 21);
            this.tbZjyf.TabIndex = 27;
            // 
            // buOk
            // 
            this.buOk.Location = new System.Drawing.Point(338, 31);
            this.buOk.Name = "buOk";
            this.buOk.Size = new System.Drawing.Size(75, 23);
            this.buOk.TabIndex = 28;
            this.buOk.Text = "计提";
            this.buOk.UseVisualStyleBackColor = true;
            this.buOk.Click += new System.EventHandler(this.buOk_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(606, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "记帐";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(424, 31);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 30;
            this.button2.Text = "打印";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Gridrz
            // 
            this.Gridrz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gridrz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rq,
            this.czymc,
            this.yf});
            this.Gridrz.Location = new System.Drawing.Point(687, 60);
            this.Gridrz.Name = "Gridrz";
            this.Gridrz.ReadOnly = true;
            this.Gridrz.RowTemplate.Height = 23;
            this.Gridrz.Size = new System.Drawing.Size(412, 329);
            this.Gridrz.TabIndex = 31;
            // 
            // rq
            // 
            this.rq.DataPropertyName = "rq";
            this.rq.HeaderText = "计提日期";
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            // 
            // czymc
            // 
            this.czymc.DataPropertyName = "czymc";
            this.czymc.HeaderText = "操作人员";
            this.czymc.Name = "czymc";
            this.czymc.ReadOnly = true;
            // 
            // yf
            // 
            this.yf.DataPropertyName = "yf";
            this.yf.HeaderText = "月份";
            this.yf.Name = "yf";
            this.yf.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(787, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "折旧计提记录";
            // 
            // budaochu
            // 
            this.budaochu.Location = new System.Drawing.Point(515, 31);
            this.budaochu.Name = "budaochu";
            this.budaochu.Size = new System.Drawing.Size(75, 23);
            this.budaochu.TabIndex = 33;
            this.budaochu.Text = "导出";
            this.budaochu.UseVisualStyleBackColor = true;
            this.budaochu.Click += new System.EventHandler(this.budaochu_Click);
            // 
            // lbzcxx
            // 
            this.lbzcxx.AutoSize = true;
            this.lbzcxx.ForeColor = System.Drawing.Color.Red;
            this.lbzcxx.Location = new System.Drawing.Point(703, 11);
            this.lbzcxx.Name = "lbzcxx";
            this.lbzcxx.Size = new System.Drawing.Size(161, 12);
            this.lbzcxx.TabIndex = 34;
            this.lbzcxx.Text = "未注册用户，没有导出权限。";
            // 
            // zjjtFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 394);
            this.Controls.Add(this.lbzcxx);
            this.Controls.Add(this.budaochu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Gridrz);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buOk);
            this.Controls.Add(this.tbZjyf);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbdwmc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Gridzjmx);
            this.Name = "zjjtFrm";
            this.Text = "折旧计提";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.zjjtFrm_FormClosing);
            this.Load += new System.EventHandler(this.zjjtFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Gridzjmx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridrz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView Gridzjmx;
        private System.Windows.Forms.TextBox tbdwmc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbZjyf;
        private System.Windows.Forms.Button buOk;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridView Gridrz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn czymc;
        private System.Windows.Forms.DataGridViewTextBoxColumn yf;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjyf;
        private System.Windows.Forms.DataGridViewTextBoxColumn zje;
        private System.Windows.Forms.Button budaochu;
        private System.Windows.Forms.Label lbzcxx;
    }
}
