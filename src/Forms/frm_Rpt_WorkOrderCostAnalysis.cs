/*
 * Queries B_Report.GetWorkOrderCost with the picked range and the trimmed order number, and binds
 * the result to dgvReport, whose designer columns pick fields by DataPropertyName.
 */
using AutoScale.BLL.Forms;
using System;
using System.Windows.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 工单成本分析: per order created in the time range and material, formula kg × finished batches against the weighed kg.
    /// </summary>
    public partial class frm_Rpt_WorkOrderCostAnalysis : AutoScale.Forms.frmTemplates.FrmTemp2
    {
        B_Report br = new B_Report();

        public frm_Rpt_WorkOrderCostAnalysis()
        {
            InitializeComponent();
        }

        private void frm_Rpt_WorkOrderCostAnalysis_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // Today, from 00:00 to 23:59:59.
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void frm_Rpt_WorkOrderCostAnalysis_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so this first query uses the range that Load just set.
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the designer columns appear. If the query throws, the message is shown and
                // the grid keeps its previous rows.
                dgvReport.AutoGenerateColumns = false;
                dgvReport.DataSource = br.GetWorkOrderCost(dtpFrom.Value, dtpTo.Value, txtWorkOrderNo.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
