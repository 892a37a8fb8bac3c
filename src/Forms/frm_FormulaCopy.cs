/*
 * Dialog that copies the formula given to its constructor under a new code. On load it shows the
 * source code; on save it trims and checks the new code and asks B_Formula to copy. On success it
 * raises EndCopyFormula and closes; on failure it shows a message and stays open.
 */
using System;
using System.Windows.Forms;
using AutoScale.BLL.Forms;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 复制配方: the formula with its entries and parameters under a new code.
    /// </summary>
    public partial class frm_FormulaCopy : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs(string formulaCode);
        /// <summary>
        /// Raised only after a successful copy, with the trimmed code, so " F002 " arrives as
        /// "F002".
        /// </summary>
        public event ParamEventArgs EndCopyFormula;
        private FormulaModel fm;

        public frm_FormulaCopy(FormulaModel fm)
        {
            InitializeComponent();
            this.fm = fm;
        }

        private void frm_FormulaCopy_Load(object sender, EventArgs e)
        {
            txtFormulaCode.Text = fm.FormulaCode;
            SetLanguage();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string newCode = txtNewFormulaCode.Text.Trim();
            if (string.IsNullOrEmpty(newCode))
            {
                MessageBox.Show("配方编号不可为空");
                return;
            }
            try
            {
                // A false result is reported as a code that already exists, and the dialog stays
                // open so another code can be tried.
                if (!new B_Formula().CopyFormula(fm, newCode))
                {
                    MessageBox.Show("配方编号已存在: " + newCode);
                    return;
                }
                EndCopyFormula?.Invoke(newCode);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
