/*
 * Loads all buckets into a read-only grid. On save it validates the selected row and the typed
 * quantity and passes both to B_Bucket.AdjustStock, then reloads the grid and notifies listeners.
 */
using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 料斗库存调整: pick a bucket, enter the counted kg (0 or more), save; the stock is set to it
    /// and an adjust record (type 2) with before and after is written.
    /// </summary>
    public partial class frm_BucketStockAdjust : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        /// <summary>Raised after each save.</summary>
        public event ParamEventArgs FinishStockAdjust;

        public frm_BucketStockAdjust()
        {
            InitializeComponent();
        }

        private void frm_BucketStockAdjust_Load(object sender, EventArgs e)
        {
            BindBucket();
            SetLanguage();
        }

        private void BindBucket()
        {
            try
            {
                // Only the designer columns show, each filled through its DataPropertyName; the
                // save handler's Cells["BucketNo"] lookup relies on that column's name.
                dgvBucket.AutoGenerateColumns = false;
                dgvBucket.DataSource = new B_Bucket().GetBuckets();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgvBucket.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择料斗");
                return;
            }
            string qty = txtQty.Text.Trim();
            // The || short-circuits, so decimal.Parse runs only after isFloat has accepted the
            // text; a negative value such as -1 is refused either way.
            if (!new Common.Mtd().isFloat(qty) || decimal.Parse(qty) < 0)
            {
                MessageBox.Show("请输入不小于0的盘点库存(kg)");
                return;
            }
            try
            {
                // If AdjustStock throws, its message is shown, the entered text stays, and the
                // grid is not reloaded and the event is not raised.
                new B_Bucket().AdjustStock(dgvBucket.SelectedRows[0].Cells["BucketNo"].Value.ToString(), decimal.Parse(qty));
                txtQty.Clear();
                BindBucket();
                if (FinishStockAdjust != null) FinishStockAdjust();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
