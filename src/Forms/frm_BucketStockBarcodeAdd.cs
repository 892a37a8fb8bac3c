using System;
using System.Windows.Forms;
using AutoScale.BLL;
using AutoScale.BLL.Forms;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 扫码入桶(手动秤): a scanned or typed barcode goes into the bucket holding its material and the
    /// bucket's stock grows by its unit weight, as a scan does; a barcode the scan refuses is refused.
    /// </summary>
    public partial class frm_BucketStockBarcodeAdd : frmTemplates.FrmTemp1
    {
        // Messages for the refusals of B_MainForm.IsValidBarcode, 91 to 94.
        private readonly string[] msgs = { "该条码已入桶、已使用或已过期: ", "该条码的物料不在本机任何料斗中: ", "无此条码: ", "该条码的料斗号超出范围: " };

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
                B_MainForm bll = new B_MainForm();
                int result = bll.IsValidBarcode(barcode);
                if (result > 90)
                {
                    lblMsg.Text = string.Empty;
                    MessageBox.Show(msgs[result - 91] + barcode);
                    return;
                }
                bll.AddBarcodeToBucket(new MaterialBarcodeModel { Barcode = barcode, op1 = Common.Mtd.UserName });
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
