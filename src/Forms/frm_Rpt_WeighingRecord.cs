using AutoScale.BLL.Forms;
using System;
using System.Windows.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 称量记录: WeighingRecord rows of the time range and work order, newest first.
    /// </summary>
    public partial class frm_Rpt_WeighingRecord : AutoScale.Forms.frmTemplates.FrmTemp2
    {
        B_Report br = new B_Report();
        /// <summary>Only the manual weighings (IsManual), as the manual weighing inquiry shows them.</summary>
        protected bool manualOnly = false;

        public frm_Rpt_WeighingRecord()
        {
            InitializeComponent();
        }

        private void frm_Rpt_WeighingRecord_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // Today, from 00:00 to 23:59:59.
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void frm_Rpt_WeighingRecord_Shown(object sender, EventArgs e)
        {
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                dgvReport.AutoGenerateColumns = false;
                dgvReport.DataSource = br.GetWeighingRecord(dtpFrom.Value, dtpTo.Value, txtWorkOrderNo.Text.Trim(), manualOnly);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
