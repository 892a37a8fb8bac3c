using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 扫码入桶(手动秤): a scanned or typed barcode goes into the bucket holding its material and the
    /// bucket's stock grows by its unit weight; an unknown, used or bucketless barcode is refused.
    /// </summary>
    public partial class frm_BucketStockBarcodeAdd : frmTemplates.FrmTemp1
    {
        // Messages for the results of B_Bucket.AddBarcodeToBucket, 1 to 3.
        private readonly string[] msgs = { "", "无此条码: ", "该条码已入桶或已使用: ", "该条码的物料不在本机任何料斗中: " };

        public frm_BucketStockBarcodeAdd()
        {
            InitializeComponent();
        }

        private void frm_BucketStockBarcodeAdd_Load(object sender, EventArgs e)
        {
            BindBucket();
            SetLanguage();
        }

        private void BindBucket()
        {
            try
            {
                dgvBucket.AutoGenerateColumns = false;
                dgvBucket.DataSource = new B_Bucket().GetBuckets();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The scanner ends each barcode with Enter, which presses this button (AcceptButton).
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string barcode = txtBarcode.Text.Trim();
            txtBarcode.Clear();
            txtBarcode.Focus();
            try
            {
                int result = new B_Bucket().AddBarcodeToBucket(barcode);
                if (result != 0)
                {
                    lblMsg.Text = string.Empty;
                    MessageBox.Show(msgs[result] + barcode);
                    return;
                }
                lblMsg.Text = "投料成功: " + barcode;
                BindBucket();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
