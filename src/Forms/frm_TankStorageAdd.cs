/*
 * Binds B_Bucket.GetBuckets to dgvBucket. On save it passes the selected bucket's number and the
 * entered kg to B_Bucket.AddStock, then clears the input, rebinds the grid and raises
 * FinishStockAdd.
 */
using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 料斗入库: pick a bucket, enter the kg put in (more than 0), save; the stock grows and a
    /// stock-in record (type 1) is written.
    /// </summary>
    public partial class frm_TankStorageAdd : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        /// <summary>Raised after each save.</summary>
        public event ParamEventArgs FinishStockAdd;

        public frm_TankStorageAdd()
        {
            InitializeComponent();
        }

        private void frm_TankStorageAdd_Load(object sender, EventArgs e)
        {
            BindBucket();
            SetLanguage();
        }

        private void BindBucket()
        {
            try
            {
                dgvBucket.AutoGenerateColumns = false;
                // Replacing the data source reloads every row, so Stock shows the amount after the
                // latest save.
                dgvBucket.DataSource = new B_Bucket().GetBuckets();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; with none, nothing is saved.
            if (dgvBucket.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择料斗");
                return;
            }
            string qty = txtQty.Text.Trim();
            // The || short-circuits, so decimal.Parse runs only on text that isFloat accepted; "0"
            // and "-5" are refused.
            if (!new Common.Mtd().isFloat(qty) || decimal.Parse(qty) <= 0)
            {
                MessageBox.Show("请输入大于0的入库重量(kg)");
                return;
            }
            try
            {
                // If AddStock throws, the message is shown and both the typed amount and the grid
                // stay as they were.
                new B_Bucket().AddStock(dgvBucket.SelectedRows[0].Cells["BucketNo"].Value.ToString(), decimal.Parse(qty));
                txtQty.Clear();
                BindBucket();
                if (FinishStockAdd != null) FinishStockAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
