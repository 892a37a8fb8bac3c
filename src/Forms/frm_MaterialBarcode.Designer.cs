namespace AutoScale.Forms
{
    partial class frm_MaterialBarcode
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGetBarcode = new System.Windows.Forms.Button();
            this.cbCost = new System.Windows.Forms.CheckBox();
            this.cbNoCost = new System.Windows.Forms.CheckBox();
            this.cbOnlyNotUsed = new System.Windows.Forms.CheckBox();
            this.cbByDate = new System.Windows.Forms.CheckBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtPn = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvBarcode = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitBarcodeWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpirationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBarcodeCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBarcodeSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImport = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarcode)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.cms1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnGetBarcode);
            this.panel1.Controls.Add(this.cbCost);
            this.panel1.Controls.Add(this.cbNoCost);
            this.panel1.Controls.Add(this.cbOnlyNotUsed);
            this.panel1.Controls.Add(this.cbByDate);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.txtPn);
            this.panel1.Controls.Add(this.txtBarcode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 76);
            this.panel1.TabIndex = 0;
            // 
            // btnGetBarcode
            // 
            this.btnGetBarcode.Location = new System.Drawing.Point(567, 42);
            this.btnGetBarcode.Name = "btnGetBarcode";
            this.btnGetBarcode.Size = new System.Drawing.Size(107, 23);
            this.btnGetBarcode.TabIndex = 7;
            this.btnGetBarcode.Text = "获取原料条码(&G)";
            this.btnGetBarcode.UseVisualStyleBackColor = true;
            this.btnGetBarcode.Click += new System.EventHandler(this.btnGetBarcode_Click);
            // 
            // cbCost
            // 
            this.cbCost.AutoSize = true;
            this.cbCost.Location = new System.Drawing.Point(614, 16);
            this.cbCost.Name = "cbCost";
            this.cbCost.Size = new System.Drawing.Size(60, 16);
            this.cbCost.TabIndex = 4;
            this.cbCost.Text = "已使用";
            this.cbCost.UseVisualStyleBackColor = true;
            this.cbCost.CheckedChanged += new System.EventHandler(this.cbCost_CheckedChanged);
            // 
            // cbNoCost
            // 
            this.cbNoCost.AutoSize = true;
            this.cbNoCost.Location = new System.Drawing.Point(530, 16);
            this.cbNoCost.Name = "cbNoCost";
            this.cbNoCost.Size = new System.Drawing.Size(60, 16);
            this.cbNoCost.TabIndex = 3;
            this.cbNoCost.Text = "未使用";
            this.cbNoCost.UseVisualStyleBackColor = true;
            // 
            // cbOnlyNotUsed
            // 
            this.cbOnlyNotUsed.AutoSize = true;
            this.cbOnlyNotUsed.Checked = true;
            this.cbOnlyNotUsed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOnlyNotUsed.Location = new System.Drawing.Point(434, 16);
            this.cbOnlyNotUsed.Name = "cbOnlyNotUsed";
            this.cbOnlyNotUsed.Size = new System.Drawing.Size(60, 16);
            this.cbOnlyNotUsed.TabIndex = 2;
            this.cbOnlyNotUsed.Text = "未入桶";
            this.cbOnlyNotUsed.UseVisualStyleBackColor = true;
            // 
            // cbByDate
            // 
            this.cbByDate.AutoSize = true;
            this.cbByDate.Location = new System.Drawing.Point(333, 44);
            this.cbByDate.Name = "cbByDate";
            this.cbByDate.Size = new System.Drawing.Size(84, 16);
            this.cbByDate.TabIndex = 5;
            this.cbByDate.Text = "按日期查询";
            this.cbByDate.UseVisualStyleBackColor = true;
            this.cbByDate.CheckedChanged += new System.EventHandler(this.cbByDate_CheckedChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Enabled = false;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(221, 41);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(106, 21);
            this.dtpTo.TabIndex = 4;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(92, 41);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(106, 21);
            this.dtpFrom.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(465, 42);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtPn
            // 
            this.txtPn.Location = new System.Drawing.Point(338, 14);
            this.txtPn.Name = "txtPn";
            this.txtPn.Size = new System.Drawing.Size(90, 21);
            this.txtPn.TabIndex = 1;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(91, 14);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(118, 21);
            this.txtBarcode.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(204, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "-";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "日期范围";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(215, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "物料编号/名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "条码编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvBarcode
            // 
            this.dgvBarcode.AllowUserToAddRows = false;
            this.dgvBarcode.AllowUserToDeleteRows = false;
            this.dgvBarcode.AllowUserToResizeRows = false;
            this.dgvBarcode.BackgroundColor = System.Drawing.Color.White;
            this.dgvBarcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBarcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Barcode,
            this.MaterialNo,
            this.PartName,
            this.UnitBarcodeWeight,
            this.ExpirationDate,
            this.BarcodeState,
            this.CreateTime});
            this.dgvBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBarcode.Location = new System.Drawing.Point(0, 76);
            this.dgvBarcode.Name = "dgvBarcode";
            this.dgvBarcode.ReadOnly = true;
            this.dgvBarcode.RowHeadersVisible = false;
            this.dgvBarcode.RowTemplate.Height = 23;
            this.dgvBarcode.Size = new System.Drawing.Size(851, 551);
            this.dgvBarcode.TabIndex = 1;
            this.dgvBarcode.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBarcode_CellMouseDown);
            this.dgvBarcode.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvBarcode_DataBindingComplete);
            this.dgvBarcode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvBarcode_MouseDown);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.Frozen = true;
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "Barcode";
            this.Barcode.Frozen = true;
            this.Barcode.HeaderText = "条码编号";
            this.Barcode.Name = "Barcode";
            this.Barcode.ReadOnly = true;
            this.Barcode.Width = 120;
            // 
            // MaterialNo
            // 
            this.MaterialNo.DataPropertyName = "MaterialNo";
            this.MaterialNo.Frozen = true;
            this.MaterialNo.HeaderText = "物料编号";
            this.MaterialNo.Name = "MaterialNo";
            this.MaterialNo.ReadOnly = true;
            this.MaterialNo.Width = 120;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.Frozen = true;
            this.PartName.HeaderText = "物料名称";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            this.PartName.Width = 190;
            // 
            // UnitBarcodeWeight
            // 
            this.UnitBarcodeWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UnitBarcodeWeight.DataPropertyName = "UnitBarcodeWeight";
            dataGridViewCellStyle1.Format = "0.0";
            this.UnitBarcodeWeight.DefaultCellStyle = dataGridViewCellStyle1;
            this.UnitBarcodeWeight.HeaderText = "单位条码重量";
            this.UnitBarcodeWeight.Name = "UnitBarcodeWeight";
            this.UnitBarcodeWeight.ReadOnly = true;
            // 
            // ExpirationDate
            // 
            this.ExpirationDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExpirationDate.DataPropertyName = "ExpirationDate";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.ExpirationDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ExpirationDate.HeaderText = "质保期限";
            this.ExpirationDate.Name = "ExpirationDate";
            this.ExpirationDate.ReadOnly = true;
            // 
            // BarcodeState
            // 
            this.BarcodeState.DataPropertyName = "BarcodeState";
            this.BarcodeState.HeaderText = "条码状态";
            this.BarcodeState.Name = "BarcodeState";
            this.BarcodeState.ReadOnly = true;
            this.BarcodeState.Visible = false;
            // 
            // CreateTime
            // 
            this.CreateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            this.CreateTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblBarcodeCount,
            this.toolStripStatusLabel2,
            this.lblBarcodeSum});
            this.statusStrip1.Location = new System.Drawing.Point(0, 627);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(851, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel1.Text = "数量合计:";
            // 
            // lblBarcodeCount
            // 
            this.lblBarcodeCount.AutoSize = false;
            this.lblBarcodeCount.Name = "lblBarcodeCount";
            this.lblBarcodeCount.Size = new System.Drawing.Size(150, 17);
            this.lblBarcodeCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel2.Text = "重量合计:";
            // 
            // lblBarcodeSum
            // 
            this.lblBarcodeSum.AutoSize = false;
            this.lblBarcodeSum.Name = "lblBarcodeSum";
            this.lblBarcodeSum.Size = new System.Drawing.Size(150, 17);
            this.lblBarcodeSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cms1
            // 
            this.cms1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiDelete,
            this.tsmiImport});
            this.cms1.Name = "cms1";
            this.cms1.Size = new System.Drawing.Size(142, 70);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(141, 22);
            this.tsmiAdd.Text = "新增条码(&A)";
            this.tsmiAdd.Click += new System.EventHandler(this.tsmiAdd_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(141, 22);
            this.tsmiDelete.Text = "删除条码(&D)";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // tsmiImport
            // 
            this.tsmiImport.Name = "tsmiImport";
            this.tsmiImport.Size = new System.Drawing.Size(141, 22);
            this.tsmiImport.Text = "导入(&I)";
            this.tsmiImport.Click += new System.EventHandler(this.tsmiImport_Click);
            // 
            // frm_MaterialBarcode
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 649);
            this.Controls.Add(this.dgvBarcode);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Name = "frm_MaterialBarcode";
            this.Text = "原料条码管理";
            this.Load += new System.EventHandler(this.frm_MaterialBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarcode)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cms1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbOnlyNotUsed;
        private System.Windows.Forms.CheckBox cbByDate;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtPn;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvBarcode;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblBarcodeCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel lblBarcodeSum;
        //模型
        private AutoScale.Model.MaterialBarcodeModel Qmbm = new Model.MaterialBarcodeModel();
        private System.Windows.Forms.ContextMenuStrip cms1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.CheckBox cbCost;
        private System.Windows.Forms.CheckBox cbNoCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitBarcodeWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpirationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeState;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Data.DataTable dtBarcode = new System.Data.DataTable();
        private System.Windows.Forms.ToolStripMenuItem tsmiImport;
        private System.Windows.Forms.Button btnGetBarcode;
    }
}
