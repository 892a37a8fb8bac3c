/*
 * Lists formulas in one grid and, for the selected formula, its entries in a second grid. Load
 * binds the formula list. Each selection change reloads the entry grid by that row's FGUID, and OK
 * reads the current row of both grids. So the entry handed out always belongs to the formula
 * selected at that moment. Weight, speed and threshold cells are divided by 1000 before the model
 * is raised through FormulaChoosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AutoScale.BLL;
using AutoScale.BLL.Forms;
using AutoScale.Model;

namespace AutoScale.Forms
{
    /// <summary>
    /// 手动选择配方: this machine's approved formulas and their entries (grams); OK hands the chosen entry (kg) to the main window.
    /// </summary>
    public partial class frm_ManualChooseFormula : frmTemplates.FrmTemp1
    {
        public delegate void PopEventArgs(FormulaEntryParamModel fe);
        /// <summary>
        /// Raised once per successful OK with the built entry. The form closes right after, whether
        /// or not anything is subscribed.
        /// </summary>
        public event PopEventArgs FormulaChoosed;

        public frm_ManualChooseFormula()
        {
            InitializeComponent();
        }

        private void frm_ManualChooseFormula_Load(object sender, EventArgs e)
        {
            try
            {
                // The row filter applies only to the view, so unreviewed rows stay in the
                // underlying table and are just hidden from the grid.
                DataView dv = new B_Formula().GetFormula().DefaultView;
                //需审核时只列出已审核的配方
                if (Common.Mtd.FormulaNeedVerify) dv.RowFilter = "ReviewState = true";
                // Columns come from the designer and map by DataPropertyName. Turning auto
                // generation off keeps extra table columns out of both grids.
                dgvFormula.AutoGenerateColumns = false;
                dgvEntry.AutoGenerateColumns = false;
                dgvFormula.DataSource = dv;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Sits outside the try so the texts are still set when loading fails.
            SetLanguage();
        }

        private void dgvFormula_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the first selected row's FGUID. With no selection, binding null empties the
                // entry grid.
                dgvEntry.DataSource = dgvFormula.SelectedRows.Count > 0
                    ? new B_MainForm().GetFormulaEntryParam(dgvFormula.SelectedRows[0].Cells["FGUID"].Value.ToString()) : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both grids need a selected row. Otherwise nothing is raised and the form stays open.
            if (dgvFormula.SelectedRows.Count <= 0 || dgvEntry.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择配方原料");
                return;
            }
            DataGridViewRow r = dgvEntry.SelectedRows[0];
            // Weight and each speed or threshold value are divided by 1000. For example, a
            // MaterialWeight cell of 2500 gives 2.5 and a Tolerance of 5 gives 0.005.
            FormulaEntryParamModel fe = new FormulaEntryParamModel
            {
                MFormulaGUID = dgvFormula.SelectedRows[0].Cells["FGUID"].Value.ToString(),
                FormulaCode = dgvFormula.SelectedRows[0].Cells["FormulaCode"].Value.ToString(),
                FormulaVersion = dgvFormula.SelectedRows[0].Cells["FormulaVersion"].Value.ToString(),
                EntryID = Convert.ToInt32(r.Cells["EntryID"].Value),
                ParamID = Convert.ToInt32(r.Cells["ParamID"].Value),
                MaterialNo = r.Cells["MaterialNo"].Value.ToString(),
                BucketNo = r.Cells["BucketNo"].Value.ToString(),
                MaterialWeight = Convert.ToDecimal(r.Cells["MaterialWeight"].Value) / 1000,
                Speed1 = Convert.ToDecimal(r.Cells["Speed1"].Value) / 1000,
                Speed2 = Convert.ToDecimal(r.Cells["Speed2"].Value) / 1000,
                Speed3 = Convert.ToDecimal(r.Cells["Speed3"].Value) / 1000,
                Inching = Convert.ToDecimal(r.Cells["Inching"].Value) / 1000,
                DropDiff = Convert.ToDecimal(r.Cells["DropDiff"].Value) / 1000,
                Tolerance = Convert.ToDecimal(r.Cells["Tolerance"].Value) / 1000
            };
            FormulaChoosed?.Invoke(fe);
            Close();
        }
    }
}
