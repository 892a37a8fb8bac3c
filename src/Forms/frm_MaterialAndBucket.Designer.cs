namespace AutoScale.Forms
{
    partial class frm_MaterialAndBucket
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvBucket = new System.Windows.Forms.DataGridView();
            this.BucketNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inching = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DropDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tolerance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.PartNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBucket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1111, 44);
            this.panel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvBucket
            // 
            this.dgvBucket.AllowUserToAddRows = false;
            this.dgvBucket.AllowUserToDeleteRows = false;
            this.dgvBucket.AllowUserToResizeRows = false;
            this.dgvBucket.BackgroundColor = System.Drawing.Color.White;
            this.dgvBucket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBucket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BucketNo,
            this.PartNo,
            this.PartName,
            this.Speed2,
            this.Speed3,
            this.Inching,
            this.DropDiff,
            this.Tolerance,
            this.Stock});
            this.dgvBucket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBucket.Location = new System.Drawing.Point(260, 44);
            this.dgvBucket.Name = "dgvBucket";
            this.dgvBucket.RowHeadersVisible = false;
            this.dgvBucket.RowTemplate.Height = 23;
            this.dgvBucket.Size = new System.Drawing.Size(851, 456);
            this.dgvBucket.TabIndex = 1;
            dataGridViewCellStyle1.Format = "0.000";
            // 
            // BucketNo
            // 
            this.BucketNo.DataPropertyName = "BucketNo";
            this.BucketNo.HeaderText = "料斗编号";
            this.BucketNo.Name = "BucketNo";
            this.BucketNo.ReadOnly = true;
            // 
            // PartNo
            // 
            this.PartNo.DataPropertyName = "PartNo";
            this.PartNo.HeaderText = "物料编号";
            this.PartNo.Name = "PartNo";
            this.PartNo.Width = 120;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.HeaderText = "物料名称";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            this.PartName.Width = 150;
            // 
            // Speed2
            // 
            this.Speed2.DataPropertyName = "Speed2";
            this.Speed2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Speed2.HeaderText = "二段速(kg)";
            this.Speed2.Name = "Speed2";
            this.Speed2.Width = 80;
            // 
            // Speed3
            // 
            this.Speed3.DataPropertyName = "Speed3";
            this.Speed3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Speed3.HeaderText = "三段速(kg)";
            this.Speed3.Name = "Speed3";
            this.Speed3.Width = 80;
            // 
            // Inching
            // 
            this.Inching.DataPropertyName = "Inching";
            this.Inching.DefaultCellStyle = dataGridViewCellStyle1;
            this.Inching.HeaderText = "寸动(kg)";
            this.Inching.Name = "Inching";
            this.Inching.Width = 80;
            // 
            // DropDiff
            // 
            this.DropDiff.DataPropertyName = "DropDiff";
            this.DropDiff.DefaultCellStyle = dataGridViewCellStyle1;
            this.DropDiff.HeaderText = "落差(kg)";
            this.DropDiff.Name = "DropDiff";
            this.DropDiff.Width = 80;
            // 
            // Tolerance
            // 
            this.Tolerance.DataPropertyName = "Tolerance";
            this.Tolerance.DefaultCellStyle = dataGridViewCellStyle1;
            this.Tolerance.HeaderText = "公差(kg)";
            this.Tolerance.Name = "Tolerance";
            this.Tolerance.Width = 80;
            // 
            // Stock
            // 
            this.Stock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Stock.DataPropertyName = "Stock";
            this.Stock.DefaultCellStyle = dataGridViewCellStyle1;
            this.Stock.HeaderText = "库存(kg)";
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            // 
            // dgvPart
            // 
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PartNo2,
            this.PartName2});
            this.dgvPart.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvPart.Location = new System.Drawing.Point(0, 44);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowTemplate.Height = 23;
            this.dgvPart.Size = new System.Drawing.Size(260, 456);
            this.dgvPart.TabIndex = 2;
            this.dgvPart.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvPart_CellBeginEdit);
            // 
            // PartNo2
            // 
            this.PartNo2.DataPropertyName = "PartNo";
            this.PartNo2.HeaderText = "物料编号";
            this.PartNo2.Name = "PartNo2";
            this.PartNo2.Width = 110;
            // 
            // PartName2
            // 
            this.PartName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PartName2.DataPropertyName = "PartName";
            this.PartName2.HeaderText = "物料名称";
            this.PartName2.Name = "PartName2";
            // 
            // frm_MaterialAndBucket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 500);
            this.Controls.Add(this.dgvBucket);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.panel1);
            this.Name = "frm_MaterialAndBucket";
            this.Text = "物料与料斗";
            this.Load += new System.EventHandler(this.frm_MaterialAndBucket_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBucket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvBucket;
        private System.Windows.Forms.DataGridViewTextBoxColumn BucketNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inching;
        private System.Windows.Forms.DataGridViewTextBoxColumn DropDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tolerance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName2;
    }
}
