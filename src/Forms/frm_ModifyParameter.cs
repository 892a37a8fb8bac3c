/*
 * Loads the parameter values for one work order's formula entry on one bucket, lets the user edit
 * them, and saves them back. Load fetches the row, keeps it in entry and fills the boxes. Save is
 * disabled when no row is found or the load throws, so the save handler can rely on entry being
 * set. Save checks every parameter box, divides each value by 1000, and passes it with the row's
 * EntryID and ParamID to SaveFormulaParam.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AutoScale.BLL;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 修改参数: the parameters (grams) of the work order's formula entry on one bucket; Save writes them (kg).
    /// </summary>
    public partial class frm_ModifyParameter : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        /// <summary>
        /// Raised only after SaveFormulaParam returns without throwing, just before the form
        /// closes.
        /// </summary>
        public event ParamEventArgs FinishUpdate;
        private string workOrderNo;
        private int bucketNo;
        /// <summary>
        /// First row returned by GetWorkOrderEntryParam; the save handler takes EntryID and ParamID
        /// from it.
        /// </summary>
        private DataRow entry;

        public frm_ModifyParameter(string workOrderNo, int bucketNo)
        {
            InitializeComponent();
            this.workOrderNo = workOrderNo;
            this.bucketNo = bucketNo;
        }

        private void frm_ModifyParameter_Load(object sender, EventArgs e)
        {
            txtWorkOrderNo.Text = workOrderNo;
            SetLanguage();
            try
            {
                DataTable dt = new B_MainForm().GetWorkOrderEntryParam(workOrderNo, bucketNo);
                if (dt.Rows.Count == 0)
                {
                    // With no row, entry stays null, so Save must stay disabled.
                    btnSave.Enabled = false;
                    MessageBox.Show("此工单的配方在料桶" + bucketNo + "上没有原料");
                    return;
                }
                entry = dt.Rows[0];
                txtBucketNo.Text = entry["BucketNo"].ToString();
                txtMaterialNo.Text = entry["MaterialNo"].ToString();
                txtMaterialWeight.Text = Convert.ToDecimal(entry["MaterialWeight"]).ToString("0.0");
                // Each box name minus its three-letter prefix is the column name, so txtDropDiff
                // reads DropDiff; renaming a box breaks this lookup.
                foreach (TextBox t in Params()) t.Text = Convert.ToDecimal(entry[t.Name.Substring(3)]).ToString("0.0");
            }
            catch (Exception ex)
            {
                btnSave.Enabled = false;
                MessageBox.Show(ex.Message);
            }
        }

        private TextBox[] Params()
        {
            // Validation walks this order and focuses the first box that fails.
            return new[] { txtSpeed1, txtSpeed2, txtSpeed3, txtInching, txtDropDiff, txtTolerance };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Common.Mtd mt = new Common.Mtd();
            foreach (TextBox t in Params())
            {
                if (!mt.isFloat(t.Text))
                {
                    MessageBox.Show("请输入正确格式的参数值");
                    t.Focus();
                    return;
                }
            }
            // For example, 12.5 typed in txtSpeed1 is stored as Speed1 = 0.0125.
            FormulaEntryParamModel pe = new FormulaEntryParamModel
            {
                EntryID = Convert.ToInt32(entry["EntryID"]),
                ParamID = Convert.ToInt32(entry["ParamID"]),
                Speed1 = decimal.Parse(txtSpeed1.Text) / 1000,
                Speed2 = decimal.Parse(txtSpeed2.Text) / 1000,
                Speed3 = decimal.Parse(txtSpeed3.Text) / 1000,
                Inching = decimal.Parse(txtInching.Text) / 1000,
                DropDiff = decimal.Parse(txtDropDiff.Text) / 1000,
                Tolerance = decimal.Parse(txtTolerance.Text) / 1000
            };
            try
            {
                new B_MainForm().SaveFormulaParam(pe);
                FinishUpdate?.Invoke();
                // On an exception the form stays open with the typed values kept.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
