namespace AutoScale.Forms
{
    partial class frm_ModifyParameter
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtWorkOrderNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBucketNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaterialNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMaterialWeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSpeed1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSpeed2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSpeed3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtInching = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDropDiff = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTolerance = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 21);
            this.label1.Text = "工单编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWorkOrderNo
            // 
            this.txtWorkOrderNo.Location = new System.Drawing.Point(98, 15);
            this.txtWorkOrderNo.Name = "txtWorkOrderNo";
            this.txtWorkOrderNo.ReadOnly = true;
            this.txtWorkOrderNo.Size = new System.Drawing.Size(160, 21);
            this.txtWorkOrderNo.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 21);
            this.label2.Text = "料桶";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBucketNo
            // 
            this.txtBucketNo.Location = new System.Drawing.Point(98, 45);
            this.txtBucketNo.Name = "txtBucketNo";
            this.txtBucketNo.ReadOnly = true;
            this.txtBucketNo.Size = new System.Drawing.Size(160, 21);
            this.txtBucketNo.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 21);
            this.label3.Text = "物料编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaterialNo
            // 
            this.txtMaterialNo.Location = new System.Drawing.Point(98, 75);
            this.txtMaterialNo.Name = "txtMaterialNo";
            this.txtMaterialNo.ReadOnly = true;
            this.txtMaterialNo.Size = new System.Drawing.Size(160, 21);
            this.txtMaterialNo.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 21);
            this.label4.Text = "重量(g)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaterialWeight
            // 
            this.txtMaterialWeight.Location = new System.Drawing.Point(98, 105);
            this.txtMaterialWeight.Name = "txtMaterialWeight";
            this.txtMaterialWeight.ReadOnly = true;
            this.txtMaterialWeight.Size = new System.Drawing.Size(160, 21);
            this.txtMaterialWeight.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(270, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 21);
            this.label5.Text = "速度1(g)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpeed1
            // 
            this.txtSpeed1.Location = new System.Drawing.Point(356, 15);
            this.txtSpeed1.Name = "txtSpeed1";
            this.txtSpeed1.Size = new System.Drawing.Size(160, 21);
            this.txtSpeed1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(270, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 21);
            this.label6.Text = "速度2(g)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpeed2
            // 
            this.txtSpeed2.Location = new System.Drawing.Point(356, 45);
            this.txtSpeed2.Name = "txtSpeed2";
            this.txtSpeed2.Size = new System.Drawing.Size(160, 21);
            this.txtSpeed2.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(270, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 21);
            this.label7.Text = "速度3(g)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpeed3
            // 
            this.txtSpeed3.Location = new System.Drawing.Point(356, 75);
            this.txtSpeed3.Name = "txtSpeed3";
            this.txtSpeed3.Size = new System.Drawing.Size(160, 21);
            this.txtSpeed3.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(270, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 21);
            this.label8.Text = "点动(g)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInching
            // 
            this.txtInching.Location = new System.Drawing.Point(356, 105);
            this.txtInching.Name = "txtInching";
            this.txtInching.Size = new System.Drawing.Size(160, 21);
            this.txtInching.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(270, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 21);
            this.label9.Text = "落差(g)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDropDiff
            // 
            this.txtDropDiff.Location = new System.Drawing.Point(356, 135);
            this.txtDropDiff.Name = "txtDropDiff";
            this.txtDropDiff.Size = new System.Drawing.Size(160, 21);
            this.txtDropDiff.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(270, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 21);
            this.label10.Text = "超差(g)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTolerance
            // 
            this.txtTolerance.Location = new System.Drawing.Point(356, 165);
            this.txtTolerance.Name = "txtTolerance";
            this.txtTolerance.Size = new System.Drawing.Size(160, 21);
            this.txtTolerance.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(429, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frm_ModifyParameter
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 238);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWorkOrderNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBucketNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMaterialNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMaterialWeight);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSpeed1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSpeed2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSpeed3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtInching);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDropDiff);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtTolerance);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ModifyParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改参数";
            this.Load += new System.EventHandler(this.frm_ModifyParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWorkOrderNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBucketNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaterialNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMaterialWeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSpeed1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSpeed2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSpeed3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtInching;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDropDiff;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTolerance;
        private System.Windows.Forms.Button btnSave;
    }
}
