namespace NorriRen.app.add
{
    partial class AddFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tbdwmc = new System.Windows.Forms.TextBox();
            this.tbzcmc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbzcgg = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbzccz = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbzcyz = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbzjqx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbzcyzj = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Gridzcmx = new System.Windows.Forms.DataGridView();
            this.zcbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcyz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zccz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcyzj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjqx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deletemenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.dtzcrq = new System.Windows.Forms.DateTimePicker();
            this.dtksrq = new System.Windows.Forms.DateTimePicker();
            this.BuCancel = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tbdw = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbsl = new System.Windows.Forms.TextBox();
            this.tbzcbm = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tbseekmc = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Gridzcmx)).BeginInit();
            this.menu1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单位名称";
            // 
            // tbdwmc
            // 
            this.tbdwmc.Location = new System.Drawing.Point(128, 12);
            this.tbdwmc.Name = "tbdwmc";
            this.tbdwmc.Size = new System.Drawing.Size(164, 21);
            this.tbdwmc.TabIndex = 88;
            // 
            // tbzcmc
            // 
            this.tbzcmc.Location = new System.Drawing.Point(128, 39);
            this.tbzcmc.Name = "tbzcmc";
            this.tbzcmc.Size = new System.Drawing.Size(164, 21);
            this.tbzcmc.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "资产名称";
            // 
            // tbzcgg
            // 
            this.tbzcgg.Location = new System.Drawing.Point(412, 39);
            this.tbzcgg.Name = "tbzcgg";
            this.tbzcgg.Size = new System.Drawing.Size(164, 21);
            this.tbzcgg.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "资产规格";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(576, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "购建日期";
            // 
            // tbzccz
            // 
            this.tbzccz.Location = new System.Drawing.Point(412, 69);
            this.tbzccz.Name = "tbzccz";
            this.tbzccz.Size = new System.Drawing.Size(164, 21);
            this.tbzccz.TabIndex = 6;
            this.tbzccz.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(308, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "资产残值（值）";
            // 
            // tbzcyz
            // 
            this.tbzcyz.Location = new System.Drawing.Point(128, 69);
            this.tbzcyz.Name = "tbzcyz";
            this.tbzcyz.Size = new System.Drawing.Size(164, 21);
            this.tbzcyz.TabIndex = 5;
            this.tbzcyz.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "资产原值（元）";
            // 
            // tbzjqx
            // 
            this.tbzjqx.Location = new System.Drawing.Point(412, 99);
            this.tbzjqx.Name = "tbzjqx";
            this.tbzjqx.Size = new System.Drawing.Size(164, 21);
            this.tbzjqx.TabIndex = 9;
            this.tbzjqx.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(308, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "折旧期限（月）";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "系统折旧开始日期";
            // 
            // tbzcyzj
            // 
            this.tbzcyzj.Location = new System.Drawing.Point(648, 70);
            this.tbzcyzj.Name = "tbzcyzj";
            this.tbzcyzj.Size = new System.Drawing.Size(164, 21);
            this.tbzcyzj.TabIndex = 7;
            this.tbzcyzj.Tag = "0";
            this.tbzcyzj.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(576, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "已折旧（元）";
            // 
            // Gridzcmx
            // 
            this.Gridzcmx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gridzcmx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zcbm,
            this.zcmc,
            this.zcgg,
            this.zcdw,
            this.zcsl,
            this.zcyz,
            this.zccz,
            this.zcyzj,
            this.zcrq,
            this.ksrq,
            this.zjqx});
            this.Gridzcmx.ContextMenuStrip = this.menu1;
            this.Gridzcmx.Location = new System.Drawing.Point(9, 171);
            this.Gridzcmx.Name = "Gridzcmx";
            this.Gridzcmx.ReadOnly = true;
            this.Gridzcmx.RowTemplate.Height = 23;
            this.Gridzcmx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Gridzcmx.Size = new System.Drawing.Size(1053, 275);
            this.Gridzcmx.TabIndex = 20;
            this.Gridzcmx.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gridzcmx_CellContentClick);
            this.Gridzcmx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gridzcmx_CellDoubleClick);
            // 
            // zcbm
            // 
            this.zcbm.DataPropertyName = "zcbm";
            this.zcbm.HeaderText = "资产编码";
            this.zcbm.Name = "zcbm";
            this.zcbm.ReadOnly = true;
            this.zcbm.Visible = false;
            // 
            // zcmc
            // 
            this.zcmc.DataPropertyName = "zcmc";
            this.zcmc.HeaderText = "资产名称";
            this.zcmc.Name = "zcmc";
            this.zcmc.ReadOnly = true;
            this.zcmc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zcmc.Width = 95;
            // 
            // zcgg
            // 
            this.zcgg.DataPropertyName = "zcgg";
            this.zcgg.HeaderText = "规格";
            this.zcgg.Name = "zcgg";
            this.zcgg.ReadOnly = true;
            this.zcgg.Width = 94;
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
            this.zcyz.Width = 95;
            // 
            // zccz
            // 
            this.zccz.DataPropertyName = "zccz";
            this.zccz.HeaderText = "残值";
            this.zccz.Name = "zccz";
            this.zccz.ReadOnly = true;
            this.zccz.Width = 94;
            // 
            // zcyzj
            // 
            this.zcyzj.DataPropertyName = "zcyzj";
            this.zcyzj.HeaderText = "入帐时已折旧";
            this.zcyzj.Name = "zcyzj";
            this.zcyzj.ReadOnly = true;
            this.zcyzj.Width = 95;
            // 
            // zcrq
            // 
            this.zcrq.DataPropertyName = "zcrq";
            this.zcrq.HeaderText = "购建日期";
            this.zcrq.Name = "zcrq";
            this.zcrq.ReadOnly = true;
            this.zcrq.Width = 94;
            // 
            // ksrq
            // 
            this.ksrq.DataPropertyName = "ksrq";
            this.ksrq.HeaderText = "开始折旧日期";
            this.ksrq.Name = "ksrq";
            this.ksrq.ReadOnly = true;
            this.ksrq.Width = 95;
            // 
            // zjqx
            // 
            this.zjqx.DataPropertyName = "zjqx";
            this.zjqx.HeaderText = "折旧期限（月）";
            this.zjqx.Name = "zjqx";
            this.zjqx.ReadOnly = true;
            this.zjqx.Width = 94;
            // 
            // menu1
            // 
            this.menu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deletemenu,
            this.editItem});
            this.menu1.Name = "menu1";
            this.menu1.Size = new System.Drawing.Size(131, 48);
            this.menu1.Opening += new System.ComponentModel.CancelEventHandler(this.menu1_Opening);
            // 
            // deletemenu
            // 
            this.deletemenu.Name = "deletemenu";
            this.deletemenu.Size = new System.Drawing.Size(130, 22);
            this.deletemenu.Text = "删除当前行";
            this.deletemenu.Click += new System.EventHandler(this.deletemenu_Click);
            // 
            // editItem
            // 
            this.editItem.Name = "editItem";
            this.editItem.Size = new System.Drawing.Size(130, 22);
            this.editItem.Text = "编辑当前行";
            this.editItem.Click += new System.EventHandler(this.editItem_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(878, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtzcrq
            // 
            this.dtzcrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtzcrq.Location = new System.Drawing.Point(649, 38);
            this.dtzcrq.Name = "dtzcrq";
            this.dtzcrq.Size = new System.Drawing.Size(163, 21);
            this.dtzcrq.TabIndex = 2;
            this.dtzcrq.Value = new System.DateTime(2011, 6, 18, 0, 0, 0, 0);
            this.dtzcrq.ValueChanged += new System.EventHandler(this.dtzcrq_ValueChanged);
            // 
            // dtksrq
            // 
            this.dtksrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtksrq.Location = new System.Drawing.Point(128, 98);
            this.dtksrq.Name = "dtksrq";
            this.dtksrq.Size = new System.Drawing.Size(164, 21);
            this.dtksrq.TabIndex = 8;
            this.dtksrq.Value = new System.DateTime(2011, 6, 18, 0, 0, 0, 0);
            // 
            // BuCancel
            // 
            this.BuCancel.Location = new System.Drawing.Point(987, 99);
            this.BuCancel.Name = "BuCancel";
            this.BuCancel.Size = new System.Drawing.Size(75, 23);
            this.BuCancel.TabIndex = 24;
            this.BuCancel.Text = "取消";
            this.BuCancel.UseVisualStyleBackColor = true;
            this.BuCancel.Click += new System.EventHandler(this.BuCancel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(832, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "单位";
            // 
            // tbdw
            // 
            this.tbdw.Location = new System.Drawing.Point(867, 35);
            this.tbdw.Name = "tbdw";
            this.tbdw.Size = new System.Drawing.Size(52, 21);
            this.tbdw.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(936, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "数量";
            // 
            // tbsl
            // 
            this.tbsl.Location = new System.Drawing.Point(971, 34);
            this.tbsl.Name = "tbsl";
            this.tbsl.Size = new System.Drawing.Size(91, 21);
            this.tbsl.TabIndex = 4;
            this.tbsl.Text = "0";
            // 
            // tbzcbm
            // 
            this.tbzcbm.Enabled = false;
            this.tbzcbm.Location = new System.Drawing.Point(648, 99);
            this.tbzcbm.Name = "tbzcbm";
            this.tbzcbm.Size = new System.Drawing.Size(164, 21);
            this.tbzcbm.TabIndex = 28;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.tbseekmc);
            this.groupBox1.Location = new System.Drawing.Point(12, 125);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1050, 40);
            this.groupBox1.TabIndex = 89;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件区";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(293, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "查询";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 11;
            this.label12.Text = "资产名称";
            // 
            // tbseekmc
            // 
            this.tbseekmc.Location = new System.Drawing.Point(79, 13);
            this.tbseekmc.Name = "tbseekmc";
            this.tbseekmc.Size = new System.Drawing.Size(193, 21);
            this.tbseekmc.TabIndex = 0;
            // 
            // AddFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 480);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbzcbm);
            this.Controls.Add(this.tbsl);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbdw);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtksrq);
            this.Controls.Add(this.dtzcrq);
            this.Controls.Add(this.BuCancel);
            this.Controls.Add(this.tbzjqx);
            this.Controls.Add(this.Gridzcmx);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbzcyzj);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbzccz);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbzcyz);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbzcgg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbzcmc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbdwmc);
            this.Controls.Add(this.label1);
            this.Name = "AddFrm";
            this.Text = "资产增加修改";
            this.Load += new System.EventHandler(this.AddFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Gridzcmx)).EndInit();
            this.menu1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbdwmc;
        private System.Windows.Forms.TextBox tbzcmc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbzcgg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbzccz;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbzcyz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbzjqx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbzcyzj;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView Gridzcmx;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DateTimePicker dtzcrq;
        private System.Windows.Forms.DateTimePicker dtksrq;
        private System.Windows.Forms.Button BuCancel;
        private System.Windows.Forms.ContextMenuStrip menu1;
        private System.Windows.Forms.ToolStripMenuItem deletemenu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbdw;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcyz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zccz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcyzj;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjqx;
        private System.Windows.Forms.TextBox tbzcbm;
        private System.Windows.Forms.ToolStripMenuItem editItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbseekmc;
        private System.Windows.Forms.Button button2;
    }
}
