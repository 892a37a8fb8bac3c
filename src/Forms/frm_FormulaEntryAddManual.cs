/*
 * Dialog that adds a hand-weighed entry to the given formula. The material number is typed rather
 * than picked, weight and tolerance are entered in grams, and AddFormulaEntry is called with true
 * as its third argument. On success AfterAdd fires and the dialog closes. A false result or an
 * exception shows a message and leaves it open.
 */
using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 新增手投料: material, weight and tolerance (g) of an entry weighed by hand.
    /// </summary>
    public partial class frm_FormulaEntryAddManual : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        public event ParamEventArgs AfterAdd;
        private FormulaModel fm;

        public frm_FormulaEntryAddManual(FormulaModel fm)
        {
            InitializeComponent();
            this.fm = fm;
        }

        private void frm_FormulaEntryAddManual_Load(object sender, EventArgs e)
        {
            txtFormulaCode.Text = fm.FormulaCode;
            SetLanguage();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Common.Mtd mt = new Common.Mtd();
            // The checks run in field order and stop at the first failure, so each click shows at
            // most one message.
            if (string.IsNullOrEmpty(txtMaterialNo.Text.Trim()))
            {
                MessageBox.Show("物料编号不可为空");
                return;
            }
            if (!mt.isFloat(txtMaterialWeight.Text))
            {
                MessageBox.Show("请输入正确格式的重量值");
                return;
            }
            if (!mt.isFloat(txtTolerance.Text))
            {
                MessageBox.Show("请输入正确格式的超差值");
                return;
            }
            // Both values are divided by 1000, so weight 500 and tolerance 2.5 become 0.5 and
            // 0.0025. The material number is trimmed just as it was when checked.
            FormulaEntryParamModel pe = new FormulaEntryParamModel
            {
                MaterialNo = txtMaterialNo.Text.Trim(),
                MaterialWeight = decimal.Parse(txtMaterialWeight.Text) / 1000,
                Tolerance = decimal.Parse(txtTolerance.Text) / 1000
            };
            try
            {
                if (!new B_Formula().AddFormulaEntry(fm, pe, true))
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
