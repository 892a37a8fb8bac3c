namespace AutoScale.Forms
{
    partial class frm_Rpt_BatchReport
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrintSettings = new System.Windows.Forms.Button();
            this.cbFormulaCode = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.cbDateRange = new System.Windows.Forms.ComboBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.txtWorkOrderNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWeighingTime = new System.Windows.Forms.Label();
            this.lblFormulaCode = new System.Windows.Forms.Label();
            this.lblWorkOrderNo = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvWO = new System.Windows.Forms.DataGridView();
            this.WorkOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchTotalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderBatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinishBatchNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvBatch = new System.Windows.Forms.DataGridView();
            this.Batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.op1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpWeighing = new System.Windows.Forms.TabPage();
            this.dgvWeighing = new System.Windows.Forms.DataGridView();
            this.MaterialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WeighingValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsError = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tpAlarm = new System.Windows.Forms.TabPage();
            this.dgvAlarm = new System.Windows.Forms.DataGridView();
            this.AlarmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpTrace = new System.Windows.Forms.TabPage();
            this.dgvTrace = new System.Windows.Forms.DataGridView();
            this.MaterialNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WeighingValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitBarcodeWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeedinOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeedinTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpirationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpFormula = new System.Windows.Forms.TabPage();
            this.dgvFormula = new System.Windows.Forms.DataGridView();
            this.ChannelNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialNo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inching = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DropDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tolerance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpWeighing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeighing)).BeginInit();
            this.tpAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).BeginInit();
            this.tpTrace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrace)).BeginInit();
            this.tpFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormula)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrintSettings);
            this.panel1.Controls.Add(this.cbFormulaCode);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.cbDateRange);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.txtWorkOrderNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblWeighingTime);
            this.panel1.Controls.Add(this.lblFormulaCode);
            this.panel1.Controls.Add(this.lblWorkOrderNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1127, 73);
            this.panel1.TabIndex = 0;
            // 
            // btnPrintSettings
            // 
            this.btnPrintSettings.Location = new System.Drawing.Point(793, 38);
            this.btnPrintSettings.Name = "btnPrintSettings";
            this.btnPrintSettings.Size = new System.Drawing.Size(85, 23);
            this.btnPrintSettings.TabIndex = 14;
            this.btnPrintSettings.Text = "打印设置(&S)";
            this.btnPrintSettings.UseVisualStyleBackColor = true;
            this.btnPrintSettings.Visible = false;
            this.btnPrintSettings.Click += new System.EventHandler(this.btnPrintSettings_Click);
            // 
            // cbFormulaCode
            // 
            this.cbFormulaCode.FormattingEnabled = true;
            this.cbFormulaCode.Location = new System.Drawing.Point(342, 10);
            this.cbFormulaCode.Name = "cbFormulaCode";
            this.cbFormulaCode.Size = new System.Drawing.Size(202, 20);
            this.cbFormulaCode.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(712, 38);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(631, 38);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cbDateRange
            // 
            this.cbDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateRange.FormattingEnabled = true;
            this.cbDateRange.Location = new System.Drawing.Point(111, 40);
            this.cbDateRange.Name = "cbDateRange";
            this.cbDateRange.Size = new System.Drawing.Size(103, 20);
            this.cbDateRange.TabIndex = 2;
            this.cbDateRange.SelectedIndexChanged += new System.EventHandler(this.cbDateRange_SelectedIndexChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(550, 38);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(397, 40);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(147, 21);
            this.dtpTo.TabIndex = 13;
            this.dtpTo.TabStop = false;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(227, 40);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(147, 21);
            this.dtpFrom.TabIndex = 11;
            this.dtpFrom.TabStop = false;
            // 
            // txtWorkOrderNo
            // 
            this.txtWorkOrderNo.Location = new System.Drawing.Point(111, 10);
            this.txtWorkOrderNo.MaxLength = 20;
            this.txtWorkOrderNo.Name = "txtWorkOrderNo";
            this.txtWorkOrderNo.Size = new System.Drawing.Size(124, 21);
            this.txtWorkOrderNo.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "-";
            // 
            // lblWeighingTime
            // 
            this.lblWeighingTime.Location = new System.Drawing.Point(11, 40);
            this.lblWeighingTime.Name = "lblWeighingTime";
            this.lblWeighingTime.Size = new System.Drawing.Size(94, 21);
            this.lblWeighingTime.TabIndex = 8;
            this.lblWeighingTime.Text = "称量时间";
            this.lblWeighingTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFormulaCode
            // 
            this.lblFormulaCode.Location = new System.Drawing.Point(241, 9);
            this.lblFormulaCode.Name = "lblFormulaCode";
            this.lblFormulaCode.Size = new System.Drawing.Size(95, 20);
            this.lblFormulaCode.TabIndex = 9;
            this.lblFormulaCode.Text = "配方编号";
            this.lblFormulaCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWorkOrderNo
            // 
            this.lblWorkOrderNo.Location = new System.Drawing.Point(10, 9);
            this.lblWorkOrderNo.Name = "lblWorkOrderNo";
            this.lblWorkOrderNo.Size = new System.Drawing.Size(95, 20);
            this.lblWorkOrderNo.TabIndex = 10;
            this.lblWorkOrderNo.Text = "工单编号";
            this.lblWorkOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 73);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvWO);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1127, 625);
            this.splitContainer1.SplitterDistance = 186;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvWO
            // 
            this.dgvWO.AllowUserToAddRows = false;
            this.dgvWO.AllowUserToDeleteRows = false;
            this.dgvWO.AllowUserToResizeRows = false;
            this.dgvWO.BackgroundColor = System.Drawing.Color.White;
            this.dgvWO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WorkOrderNo,
            this.FormulaCode,
            this.FormulaName,
            this.FormDate,
            this.FormulaWt,
            this.OrderWeight,
            this.BatchTotalWeight,
            this.OrderBatch,
            this.FinishBatchNum});
            this.dgvWO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWO.Location = new System.Drawing.Point(0, 0);
            this.dgvWO.MultiSelect = false;
            this.dgvWO.Name = "dgvWO";
            this.dgvWO.ReadOnly = true;
            this.dgvWO.RowHeadersVisible = false;
            this.dgvWO.RowTemplate.Height = 23;
            this.dgvWO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWO.Size = new System.Drawing.Size(1127, 186);
            this.dgvWO.TabIndex = 0;
            this.dgvWO.TabStop = false;
            this.dgvWO.SelectionChanged += new System.EventHandler(this.dgvWO_SelectionChanged);
            // 
            // WorkOrderNo
            // 
            this.WorkOrderNo.DataPropertyName = "WorkOrderNo";
            this.WorkOrderNo.HeaderText = "工单编号";
            this.WorkOrderNo.Name = "WorkOrderNo";
            this.WorkOrderNo.ReadOnly = true;
            // 
            // FormulaCode
            // 
            this.FormulaCode.DataPropertyName = "FormulaCode";
            this.FormulaCode.HeaderText = "配方编号";
            this.FormulaCode.Name = "FormulaCode";
            this.FormulaCode.ReadOnly = true;
            // 
            // FormulaName
            // 
            this.FormulaName.DataPropertyName = "FormulaName";
            this.FormulaName.HeaderText = "配方名称";
            this.FormulaName.Name = "FormulaName";
            this.FormulaName.ReadOnly = true;
            // 
            // FormDate
            // 
            this.FormDate.DataPropertyName = "FormDate";
            this.FormDate.HeaderText = "工单日期";
            this.FormDate.Name = "FormDate";
            this.FormDate.ReadOnly = true;
            // 
            // FormulaWt
            // 
            this.FormulaWt.DataPropertyName = "MaterialTotalWeight";
            dataGridViewCellStyle1.Format = "N1";
            this.FormulaWt.DefaultCellStyle = dataGridViewCellStyle1;
            this.FormulaWt.HeaderText = "配方重量(g)";
            this.FormulaWt.Name = "FormulaWt";
            this.FormulaWt.ReadOnly = true;
            // 
            // OrderWeight
            // 
            this.OrderWeight.DataPropertyName = "OrderWeight";
            dataGridViewCellStyle2.Format = "N1";
            this.OrderWeight.DefaultCellStyle = dataGridViewCellStyle2;
            this.OrderWeight.HeaderText = "生产总重(g)";
            this.OrderWeight.Name = "OrderWeight";
            this.OrderWeight.ReadOnly = true;
            // 
            // BatchTotalWeight
            // 
            this.BatchTotalWeight.DataPropertyName = "BatchWeight";
            dataGridViewCellStyle3.Format = "N1";
            this.BatchTotalWeight.DefaultCellStyle = dataGridViewCellStyle3;
            this.BatchTotalWeight.HeaderText = "批次总重(g)";
            this.BatchTotalWeight.Name = "BatchTotalWeight";
            this.BatchTotalWeight.ReadOnly = true;
            // 
            // OrderBatch
            // 
            this.OrderBatch.DataPropertyName = "OrderBatchNum";
            this.OrderBatch.HeaderText = "工单批次";
            this.OrderBatch.Name = "OrderBatch";
            this.OrderBatch.ReadOnly = true;
            // 
            // FinishBatchNum
            // 
            this.FinishBatchNum.DataPropertyName = "FinishBatchNum";
            this.FinishBatchNum.HeaderText = "完工批次";
            this.FinishBatchNum.Name = "FinishBatchNum";
            this.FinishBatchNum.ReadOnly = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dgvBatch);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(1127, 435);
            this.splitContainer2.SplitterDistance = 375;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgvBatch
            // 
            this.dgvBatch.AllowUserToAddRows = false;
            this.dgvBatch.AllowUserToDeleteRows = false;
            this.dgvBatch.AllowUserToResizeRows = false;
            this.dgvBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvBatch.BackgroundColor = System.Drawing.Color.White;
            this.dgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Batch,
            this.BatchWeight,
            this.Barcode,
            this.CreateTime,
            this.op1});
            this.dgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBatch.Location = new System.Drawing.Point(0, 0);
            this.dgvBatch.MultiSelect = false;
            this.dgvBatch.Name = "dgvBatch";
            this.dgvBatch.ReadOnly = true;
            this.dgvBatch.RowHeadersVisible = false;
            this.dgvBatch.RowTemplate.Height = 23;
            this.dgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatch.Size = new System.Drawing.Size(375, 435);
            this.dgvBatch.TabIndex = 0;
            this.dgvBatch.TabStop = false;
            this.dgvBatch.SelectionChanged += new System.EventHandler(this.dgvBatch_SelectionChanged);
            // 
            // Batch
            // 
            this.Batch.DataPropertyName = "Batch";
            this.Batch.HeaderText = "批次";
            this.Batch.Name = "Batch";
            this.Batch.ReadOnly = true;
            this.Batch.Width = 54;
            // 
            // BatchWeight
            // 
            this.BatchWeight.DataPropertyName = "BatchWeight";
            dataGridViewCellStyle4.Format = "N1";
            this.BatchWeight.DefaultCellStyle = dataGridViewCellStyle4;
            this.BatchWeight.HeaderText = "批次重量(g)";
            this.BatchWeight.Name = "BatchWeight";
            this.BatchWeight.ReadOnly = true;
            this.BatchWeight.Width = 96;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "Barcode";
            this.Barcode.HeaderText = "条码";
            this.Barcode.Name = "Barcode";
            this.Barcode.ReadOnly = true;
            this.Barcode.Width = 54;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd HH:mm";
            this.CreateTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.CreateTime.HeaderText = "生产时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Width = 78;
            // 
            // op1
            // 
            this.op1.DataPropertyName = "op1";
            this.op1.HeaderText = "作业员";
            this.op1.Name = "op1";
            this.op1.ReadOnly = true;
            this.op1.Width = 66;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpWeighing);
            this.tabControl1.Controls.Add(this.tpAlarm);
            this.tabControl1.Controls.Add(this.tpTrace);
            this.tabControl1.Controls.Add(this.tpFormula);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(748, 435);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpWeighing
            // 
            this.tpWeighing.Controls.Add(this.dgvWeighing);
            this.tpWeighing.Location = new System.Drawing.Point(4, 22);
            this.tpWeighing.Name = "tpWeighing";
            this.tpWeighing.Padding = new System.Windows.Forms.Padding(3);
            this.tpWeighing.Size = new System.Drawing.Size(740, 409);
            this.tpWeighing.TabIndex = 0;
            this.tpWeighing.Text = "称量";
            this.tpWeighing.UseVisualStyleBackColor = true;
            // 
            // dgvWeighing
            // 
            this.dgvWeighing.AllowUserToAddRows = false;
            this.dgvWeighing.AllowUserToDeleteRows = false;
            this.dgvWeighing.AllowUserToResizeRows = false;
            this.dgvWeighing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWeighing.BackgroundColor = System.Drawing.Color.White;
            this.dgvWeighing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeighing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaterialNo,
            this.PartName,
            this.ChannelNo,
            this.WeighingValue,
            this.IsError});
            this.dgvWeighing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWeighing.Location = new System.Drawing.Point(3, 3);
            this.dgvWeighing.Name = "dgvWeighing";
            this.dgvWeighing.ReadOnly = true;
            this.dgvWeighing.RowHeadersVisible = false;
            this.dgvWeighing.RowTemplate.Height = 23;
            this.dgvWeighing.Size = new System.Drawing.Size(734, 403);
            this.dgvWeighing.TabIndex = 0;
            // 
            // MaterialNo
            // 
            this.MaterialNo.DataPropertyName = "MaterialNo";
            this.MaterialNo.HeaderText = "原料编号";
            this.MaterialNo.Name = "MaterialNo";
            this.MaterialNo.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.HeaderText = "原料名称";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // ChannelNo
            // 
            this.ChannelNo.DataPropertyName = "ChannelNo";
            this.ChannelNo.HeaderText = "桶号";
            this.ChannelNo.Name = "ChannelNo";
            this.ChannelNo.ReadOnly = true;
            // 
            // WeighingValue
            // 
            this.WeighingValue.DataPropertyName = "WeighingValue";
            dataGridViewCellStyle6.Format = "N1";
            this.WeighingValue.DefaultCellStyle = dataGridViewCellStyle6;
            this.WeighingValue.HeaderText = "重量(g)";
            this.WeighingValue.Name = "WeighingValue";
            this.WeighingValue.ReadOnly = true;
            // 
            // IsError
            // 
            this.IsError.DataPropertyName = "IsError";
            this.IsError.HeaderText = "计量错误";
            this.IsError.Name = "IsError";
            this.IsError.ReadOnly = true;
            // 
            // tpAlarm
            // 
            this.tpAlarm.Controls.Add(this.dgvAlarm);
            this.tpAlarm.Location = new System.Drawing.Point(4, 22);
            this.tpAlarm.Name = "tpAlarm";
            this.tpAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlarm.Size = new System.Drawing.Size(740, 409);
            this.tpAlarm.TabIndex = 1;
            this.tpAlarm.Text = "报警";
            this.tpAlarm.UseVisualStyleBackColor = true;
            // 
            // dgvAlarm
            // 
            this.dgvAlarm.AllowUserToAddRows = false;
            this.dgvAlarm.AllowUserToDeleteRows = false;
            this.dgvAlarm.AllowUserToResizeRows = false;
            this.dgvAlarm.BackgroundColor = System.Drawing.Color.White;
            this.dgvAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlarmTime,
            this.AlarmCode,
            this.AlarmMessage});
            this.dgvAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlarm.Location = new System.Drawing.Point(3, 3);
            this.dgvAlarm.Name = "dgvAlarm";
            this.dgvAlarm.ReadOnly = true;
            this.dgvAlarm.RowTemplate.Height = 23;
            this.dgvAlarm.Size = new System.Drawing.Size(734, 403);
            this.dgvAlarm.TabIndex = 0;
            // 
            // AlarmTime
            // 
            this.AlarmTime.DataPropertyName = "AlarmTime";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd HH:mm:ss";
            this.AlarmTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.AlarmTime.Frozen = true;
            this.AlarmTime.HeaderText = "报警时间";
            this.AlarmTime.Name = "AlarmTime";
            this.AlarmTime.ReadOnly = true;
            this.AlarmTime.Width = 120;
            // 
            // AlarmCode
            // 
            this.AlarmCode.DataPropertyName = "AlarmCode";
            this.AlarmCode.Frozen = true;
            this.AlarmCode.HeaderText = "报警代码";
            this.AlarmCode.Name = "AlarmCode";
            this.AlarmCode.ReadOnly = true;
            // 
            // AlarmMessage
            // 
            this.AlarmMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AlarmMessage.DataPropertyName = "AlarmMsg";
            this.AlarmMessage.HeaderText = "报警内容";
            this.AlarmMessage.Name = "AlarmMessage";
            this.AlarmMessage.ReadOnly = true;
            // 
            // tpTrace
            // 
            this.tpTrace.Controls.Add(this.dgvTrace);
            this.tpTrace.Location = new System.Drawing.Point(4, 22);
            this.tpTrace.Name = "tpTrace";
            this.tpTrace.Padding = new System.Windows.Forms.Padding(3);
            this.tpTrace.Size = new System.Drawing.Size(740, 409);
            this.tpTrace.TabIndex = 2;
            this.tpTrace.Text = "追溯";
            this.tpTrace.UseVisualStyleBackColor = true;
            // 
            // dgvTrace
            // 
            this.dgvTrace.AllowUserToAddRows = false;
            this.dgvTrace.AllowUserToDeleteRows = false;
            this.dgvTrace.AllowUserToResizeRows = false;
            this.dgvTrace.BackgroundColor = System.Drawing.Color.White;
            this.dgvTrace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaterialNo2,
            this.PartName2,
            this.WeighingValue2,
            this.MaterialBarcode,
            this.UnitBarcodeWeight,
            this.FeedinOP,
            this.FeedinTime,
            this.ExpirationDate});
            this.dgvTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTrace.Location = new System.Drawing.Point(3, 3);
            this.dgvTrace.Name = "dgvTrace";
            this.dgvTrace.ReadOnly = true;
            this.dgvTrace.RowTemplate.Height = 23;
            this.dgvTrace.Size = new System.Drawing.Size(734, 403);
            this.dgvTrace.TabIndex = 0;
            // 
            // MaterialNo2
            // 
            this.MaterialNo2.DataPropertyName = "MaterialNo";
            this.MaterialNo2.HeaderText = "原料编号";
            this.MaterialNo2.Name = "MaterialNo2";
            this.MaterialNo2.ReadOnly = true;
            // 
            // PartName2
            // 
            this.PartName2.DataPropertyName = "PartName";
            this.PartName2.HeaderText = "原料名称";
            this.PartName2.Name = "PartName2";
            this.PartName2.ReadOnly = true;
            // 
            // WeighingValue2
            // 
            this.WeighingValue2.DataPropertyName = "WeighingValue";
            dataGridViewCellStyle8.Format = "N1";
            this.WeighingValue2.DefaultCellStyle = dataGridViewCellStyle8;
            this.WeighingValue2.HeaderText = "重量(kg)";
            this.WeighingValue2.Name = "WeighingValue2";
            this.WeighingValue2.ReadOnly = true;
            // 
            // MaterialBarcode
            // 
            this.MaterialBarcode.DataPropertyName = "Barcode";
            this.MaterialBarcode.HeaderText = "原料条码";
            this.MaterialBarcode.Name = "MaterialBarcode";
            this.MaterialBarcode.ReadOnly = true;
            // 
            // UnitBarcodeWeight
            // 
            this.UnitBarcodeWeight.DataPropertyName = "UnitBarcodeWeight";
            this.UnitBarcodeWeight.HeaderText = "条码重量(kg)";
            this.UnitBarcodeWeight.Name = "UnitBarcodeWeight";
            this.UnitBarcodeWeight.ReadOnly = true;
            // 
            // FeedinOP
            // 
            this.FeedinOP.DataPropertyName = "op1";
            this.FeedinOP.HeaderText = "入料人员";
            this.FeedinOP.Name = "FeedinOP";
            this.FeedinOP.ReadOnly = true;
            // 
            // FeedinTime
            // 
            this.FeedinTime.DataPropertyName = "CreateTime";
            this.FeedinTime.HeaderText = "入料时间";
            this.FeedinTime.Name = "FeedinTime";
            this.FeedinTime.ReadOnly = true;
            // 
            // ExpirationDate
            // 
            this.ExpirationDate.DataPropertyName = "ExpirationDate";
            this.ExpirationDate.HeaderText = "质保期";
            this.ExpirationDate.Name = "ExpirationDate";
            this.ExpirationDate.ReadOnly = true;
            // 
            // tpFormula
            // 
            this.tpFormula.Controls.Add(this.dgvFormula);
            this.tpFormula.Location = new System.Drawing.Point(4, 22);
            this.tpFormula.Name = "tpFormula";
            this.tpFormula.Padding = new System.Windows.Forms.Padding(3);
            this.tpFormula.Size = new System.Drawing.Size(740, 409);
            this.tpFormula.TabIndex = 3;
            this.tpFormula.Text = "配方";
            this.tpFormula.UseVisualStyleBackColor = true;
            // 
            // dgvFormula
            // 
            this.dgvFormula.AllowUserToAddRows = false;
            this.dgvFormula.AllowUserToDeleteRows = false;
            this.dgvFormula.AllowUserToResizeRows = false;
            this.dgvFormula.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFormula.BackgroundColor = System.Drawing.Color.White;
            this.dgvFormula.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormula.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelNo2,
            this.MaterialNo3,
            this.PartName3,
            this.MaterialWeight,
            this.Speed2,
            this.Speed3,
            this.Inching,
            this.DropDiff,
            this.Tolerance});
            this.dgvFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormula.Location = new System.Drawing.Point(3, 3);
            this.dgvFormula.Name = "dgvFormula";
            this.dgvFormula.ReadOnly = true;
            this.dgvFormula.RowTemplate.Height = 23;
            this.dgvFormula.Size = new System.Drawing.Size(734, 403);
            this.dgvFormula.TabIndex = 0;
            // 
            // ChannelNo2
            // 
            this.ChannelNo2.DataPropertyName = "ChannelNo";
            this.ChannelNo2.HeaderText = "桶号";
            this.ChannelNo2.Name = "ChannelNo2";
            this.ChannelNo2.ReadOnly = true;
            this.ChannelNo2.Width = 54;
            // 
            // MaterialNo3
            // 
            this.MaterialNo3.DataPropertyName = "MaterialNo";
            this.MaterialNo3.HeaderText = "原料编号";
            this.MaterialNo3.Name = "MaterialNo3";
            this.MaterialNo3.ReadOnly = true;
            this.MaterialNo3.Width = 78;
            // 
            // PartName3
            // 
            this.PartName3.DataPropertyName = "PartName";
            this.PartName3.HeaderText = "原料名称";
            this.PartName3.Name = "PartName3";
            this.PartName3.ReadOnly = true;
            this.PartName3.Width = 78;
            // 
            // MaterialWeight
            // 
            this.MaterialWeight.DataPropertyName = "MaterialWeight";
            dataGridViewCellStyle9.Format = "N1";
            this.MaterialWeight.DefaultCellStyle = dataGridViewCellStyle9;
            this.MaterialWeight.HeaderText = "重量(g)";
            this.MaterialWeight.Name = "MaterialWeight";
            this.MaterialWeight.ReadOnly = true;
            this.MaterialWeight.Width = 72;
            // 
            // Speed2
            // 
            this.Speed2.DataPropertyName = "Speed2";
            dataGridViewCellStyle10.Format = "N1";
            this.Speed2.DefaultCellStyle = dataGridViewCellStyle10;
            this.Speed2.HeaderText = "二段速";
            this.Speed2.Name = "Speed2";
            this.Speed2.ReadOnly = true;
            this.Speed2.Width = 66;
            // 
            // Speed3
            // 
            this.Speed3.DataPropertyName = "Speed3";
            dataGridViewCellStyle11.Format = "N1";
            this.Speed3.DefaultCellStyle = dataGridViewCellStyle11;
            this.Speed3.HeaderText = "三段速";
            this.Speed3.Name = "Speed3";
            this.Speed3.ReadOnly = true;
            this.Speed3.Width = 66;
            // 
            // Inching
            // 
            this.Inching.DataPropertyName = "Inching";
            dataGridViewCellStyle12.Format = "N1";
            this.Inching.DefaultCellStyle = dataGridViewCellStyle12;
            this.Inching.HeaderText = "寸动";
            this.Inching.Name = "Inching";
            this.Inching.ReadOnly = true;
            this.Inching.Width = 54;
            // 
            // DropDiff
            // 
            this.DropDiff.DataPropertyName = "DropDiff";
            dataGridViewCellStyle13.Format = "N1";
            this.DropDiff.DefaultCellStyle = dataGridViewCellStyle13;
            this.DropDiff.HeaderText = "落差";
            this.DropDiff.Name = "DropDiff";
            this.DropDiff.ReadOnly = true;
            this.DropDiff.Width = 54;
            // 
            // Tolerance
            // 
            this.Tolerance.DataPropertyName = "Tolerance";
            dataGridViewCellStyle14.Format = "N1";
            this.Tolerance.DefaultCellStyle = dataGridViewCellStyle14;
            this.Tolerance.HeaderText = "允差";
            this.Tolerance.Name = "Tolerance";
            this.Tolerance.ReadOnly = true;
            this.Tolerance.Width = 54;
            // 
            // frm_Rpt_BatchReport
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 698);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "frm_Rpt_BatchReport";
            this.Text = "批次报表";
            this.Load += new System.EventHandler(this.frm_Rpt_BatchReport_Load);
            this.Shown += new System.EventHandler(this.frm_Rpt_BatchReport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWO)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpWeighing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeighing)).EndInit();
            this.tpAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).EndInit();
            this.tpTrace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrace)).EndInit();
            this.tpFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormula)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ComboBox cbDateRange;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.TextBox txtWorkOrderNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblWeighingTime;
        private System.Windows.Forms.Label lblFormulaCode;
        private System.Windows.Forms.Label lblWorkOrderNo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvWO;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dgvBatch;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpWeighing;
        private System.Windows.Forms.DataGridView dgvWeighing;
        private System.Windows.Forms.TabPage tpAlarm;
        private System.Windows.Forms.TabPage tpTrace;
        private System.Windows.Forms.DataGridView dgvAlarm;
        private System.Windows.Forms.DataGridView dgvTrace;
        private System.Windows.Forms.ComboBox cbFormulaCode;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn WeighingValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsError;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmMessage;
        private System.Windows.Forms.TabPage tpFormula;
        private System.Windows.Forms.DataGridView dgvFormula;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialNo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inching;
        private System.Windows.Forms.DataGridViewTextBoxColumn DropDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tolerance;
        private System.Windows.Forms.Button btnPrintSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulaWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchTotalWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderBatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinishBatchNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn op1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn WeighingValue2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitBarcodeWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeedinOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeedinTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpirationDate;
    }
}
