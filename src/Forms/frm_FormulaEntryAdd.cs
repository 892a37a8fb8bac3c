/*
 * Dialog that adds a weighed entry to the given formula. On load it binds the material list to
 * B_Formula.GetMachineInfo. On save it checks the selection and the weight, converts grams, and
 * calls AddFormulaEntry with false as its third argument. AfterAdd fires only after a successful
 * add, just before the dialog closes.
 */
using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 新增配方明细: a material from this machine's buckets and its weight (g); the entry takes the bucket's parameters.
    /// </summary>
    public partial class frm_FormulaEntryAdd : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        public event ParamEventArgs AfterAdd;
        private FormulaModel fm;

        public frm_FormulaEntryAdd(FormulaModel fm)
        {
            InitializeComponent();
            this.fm = fm;
        }

        private void frm_FormulaEntryAdd_Load(object sender, EventArgs e)
        {
            txtFormulaCode.Text = fm.FormulaCode;
            try
            {
                cbMaterialNo.DisplayMember = "PartNo";
                cbMaterialNo.ValueMember = "PartNo";
                // Both members are set before DataSource, so the list shows each item's PartNo and
                // returns it as the value. If loading fails the list stays empty, and save stops
                // at the null-selection check.
                cbMaterialNo.DataSource = new B_Formula().GetMachineInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            SetLanguage();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbMaterialNo.SelectedValue == null)
            {
                MessageBox.Show("物料编号不可为空");
                return;
            }
            if (!new Common.Mtd().isFloat(txtMaterialWeight.Text))
            {
                MessageBox.Show("请输入正确格式的重量值");
                return;
            }
            // The weight is typed in grams and stored divided by 1000, so 250 becomes 0.25. No
            // Tolerance is set on this path.
            FormulaEntryParamModel pe = new FormulaEntryParamModel
            {
                MaterialNo = cbMaterialNo.SelectedValue.ToString(),
                MaterialWeight = decimal.Parse(txtMaterialWeight.Text) / 1000
            };
            try
            {
                // A false result is reported as a material number already in the formula, and the
                // dialog stays open.
                if (!new B_Formula().AddFormulaEntry(fm, pe, false))
                {
                    MessageBox.Show("配方中有重复料号");
                    return;
                }
                AfterAdd?.Invoke();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
