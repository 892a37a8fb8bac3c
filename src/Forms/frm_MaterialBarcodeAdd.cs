/*
 * Adds one material barcode. Load fills the material drop-down and sets the expiry date to today.
 * Save validates the inputs, builds a MaterialBarcodeModel and stores it through
 * B_MaterialBarcode. It raises AddBarcodeOK and closes only when the store reports success, so a
 * rejected or failed save leaves the form open with its inputs.
 */
using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 新增原料条码
    /// </summary>
    public partial class frm_MaterialBarcodeAdd : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public delegate void AddBarcodeOKEventArgs();
        /// <summary>Raised after a barcode was saved.</summary>
        public event AddBarcodeOKEventArgs AddBarcodeOK;

        public frm_MaterialBarcodeAdd()
        {
            InitializeComponent();
        }

        private void frm_MaterialBarcodeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // The members are set before DataSource so the list binds with PartNo as both the
                // shown text and the returned value.
                cbMaterialNo.DisplayMember = "PartNo";
                cbMaterialNo.ValueMember = "PartNo";
                cbMaterialNo.DataSource = new B_MaterialBarcode().GetPart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Date part only, matching the date-only picker format and the .Date taken on save.
            dtpExpirationDate.Value = DateTime.Now.Date;
            SetLanguage();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal weight;
            // Rejects whitespace-only barcodes and an empty material list, which leaves
            // SelectedValue null.
            if (txtBarcode.Text.Trim().Length == 0 || cbMaterialNo.SelectedValue == null)
            {
                MessageBox.Show("请输入条码编号和物料编号");
                return;
            }
            // Only positive numbers pass: "2.5" is accepted, while "0", "-1" or "abc" are
            // rejected.
            if (!decimal.TryParse(txtWeight.Text.Trim(), out weight) || weight <= 0)
            {
                MessageBox.Show("单位条码重量须为大于0的数字");
                return;
            }
            MaterialBarcodeModel m = new MaterialBarcodeModel
            {
                Barcode = txtBarcode.Text.Trim(),
                MaterialNo = cbMaterialNo.SelectedValue.ToString(),
                UnitBarcodeWeight = weight,
                ExpirationDate = dtpExpirationDate.Value.Date
            };
            try
            {
                // A false result is reported as an existing barcode, and the form stays open so
                // the code can be changed.
                if (!new B_MaterialBarcode().AddBarcode(m))
                {
                    MessageBox.Show("条码已存在: " + m.Barcode);
                    return;
                }
                // Raised only after a successful add, and before Close.
                if (AddBarcodeOK != null)
                    AddBarcodeOK();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without raising AddBarcodeOK.
            Close();
        }
    }
}
