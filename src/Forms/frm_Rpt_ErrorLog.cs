/*
 * Queries alarm log rows for the range set by the two date pickers and binds them to the report
 * grid. Load sets the language and today's range, then Shown runs the query once so the grid fills
 * as soon as the form appears. Query failures go to a message box instead of propagating.
 */
using AutoScale.BLL.Forms;
using System;
using System.Windows.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 异常记录: AlarmLog rows of the time range, newest first.
    /// </summary>
    public partial class frm_Rpt_ErrorLog : AutoScale.Forms.frmTemplates.FrmTemp2
    {
        B_Report br = new B_Report();

        public frm_Rpt_ErrorLog()
        {
            InitializeComponent();
        }

        private void frm_Rpt_ErrorLog_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // Today, from 00:00 to 23:59:59.
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void frm_Rpt_ErrorLog_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so both pickers already hold today's range when this first
            // query runs.
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                dgvReport.AutoGenerateColumns = false;
                dgvReport.DataSource = br.GetAlarmLog(dtpFrom.Value, dtpTo.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
