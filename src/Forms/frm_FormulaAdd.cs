/*
 * Collects a new formula's code, name, version and machine code and saves them through
 * B_Formula.AddFormula. On success it raises EndAddFormula with the new code and closes.
 */
using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 新增配方
    /// </summary>
    public partial class frm_FormulaAdd : frmTemplates.FrmTemp1
    {
        /// <summary>
        /// Subscribers receive the code of the formula just added. The event fires only after a
        /// successful save and before the form closes.
        /// </summary>
        public delegate void ParamEventArgs(string formulaCode);
        public event ParamEventArgs EndAddFormula;

        public frm_FormulaAdd()
        {
            InitializeComponent();
        }

        private void frm_FormulaAdd_Load(object sender, EventArgs e)
        {
            // The machine code starts as Common.Mtd.MachineID but stays editable.
            txtMachineCode.Text = Common.Mtd.MachineID;
            SetLanguage();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FormulaModel fm = new FormulaModel
            {
                FormulaCode = txtFormulaCode.Text.Trim(),
                FormulaName = txtFormulaName.Text.Trim(),
                FormulaVersion = txtFormulaVersion.Text.Trim(),
                MachineCode = txtMachineCode.Text.Trim()
            };
            // All fields are trimmed, but only the code must be non-empty. A false result from
            // AddFormula is taken to mean the code already exists.
            if (string.IsNullOrEmpty(fm.FormulaCode))
            {
                MessageBox.Show("配方编号不可为空");
                return;
            }
            try
            {
                if (!new B_Formula().AddFormula(fm))
                {
                    MessageBox.Show("配方编号已存在: " + fm.FormulaCode);
                    return;
                }
                EndAddFormula?.Invoke(fm.FormulaCode);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
