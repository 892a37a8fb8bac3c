/*
 * Shows bucket stock adjustment records for a time range and a material number. Load sets the
 * range to today. Shown then runs the query once, so the grid is filled when the form opens. The
 * button runs the query again with the current values. The query passes record type 2 to
 * GetBucketStockRecord.
 */
using AutoScale.BLL.Forms;
using System;
using System.Windows.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 库存调整记录: bucket stock adjustments (BucketStockRecord type 2) of the time range and material, newest first.
    /// </summary>
    public partial class frm_Rpt_BucketStockAdjust : AutoScale.Forms.frmTemplates.FrmTemp2
    {
        B_Report br = new B_Report();

        public frm_Rpt_BucketStockAdjust()
        {
            InitializeComponent();
        }

        private void frm_Rpt_BucketStockAdjust_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // Today, from 00:00 to 23:59:59.
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void frm_Rpt_BucketStockAdjust_Shown(object sender, EventArgs e)
        {
            // Neither sender nor args is read by the handler, so passing nulls is fine.
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps only the designer columns, which bind by DataPropertyName; extra result
                // columns are not shown.
                dgvReport.AutoGenerateColumns = false;
                dgvReport.DataSource = br.GetBucketStockRecord(dtpFrom.Value, dtpTo.Value, txtMaterialNo.Text.Trim(), 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
