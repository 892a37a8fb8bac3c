/*
 * Lets the user browse, filter, add, copy, import, review, rename and delete recipes in the left
 * grid, and edit the material lines of the selected recipe in the right grid. The data access goes
 * through B_Formula, except that adding and copying open dialog forms. Selecting a recipe row
 * drives the rest: the selection handler puts the recipe GUID in txtFormulaCode.Tag and its code
 * in txtFormulaCode.Text, and the line handlers read those hidden values as the current recipe.
 * After a change, BindFormula reloads the list and reselects the code kept in SelectedFormulaNo,
 * which reloads that recipe's lines. Weight and speed values from the lines grid are divided by
 * 1000 before they are sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Text.RegularExpressions;
using Common;
using AutoScale.Model;
using AutoScale.BLL.Forms;
using UserAuthorityManagementWinform;
namespace AutoScale.Forms
{
    public partial class frm_Formula : frmTemplates.FrmTemp1
    {
        /// <summary>
        /// Shared data-access object; several handlers create their own local B_Formula instead,
        /// and those locals shadow this field.
        /// </summary>
        private B_Formula Bfa = new B_Formula();
        /// <summary>
        /// Scratch model shared by the delete, copy and review handlers; each one overwrites the
        /// fields it needs from the selected row before using it.
        /// </summary>
        FormulaModel fm = new FormulaModel();
        /// <summary>
        /// Machine material rows loaded once at form load; CellEndEdit uses them as the fallback
        /// source of bucket number and parameters for a material.
        /// </summary>
        DataTable dtMachineInfo = new DataTable();
        DataTable dtFormula = new DataTable();
        /// <summary>
        /// Lines of the selected recipe, reloaded on every selection change; saving and review read
        /// this table, not the database.
        /// </summary>
        DataTable dtFormulaEntry = new DataTable();
        /// <summary>
        /// Recipe code to reselect after a rebind; it starts empty, so the first load selects no
        /// row by code.
        /// </summary>
        private string SelectedFormulaNo = string.Empty;

        public frm_Formula()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the recipe grid is bound first, and that binding already raises
        /// SelectionChanged and loads lines. Machine info is fetched only afterwards because only
        /// CellEndEdit needs it.
        /// </summary>
        private void frm_Formula_Load(object sender, EventArgs e)
        {
            this.BindFormula(this.SelectedFormulaNo);
            this.GetMachineInfo();
            SetLanguage();

            //如果加料机,则不显示速度参数
            if (Common.Mtd.FunctionType == 2 || Common.Mtd.FunctionType == 3)
            {
                Speed2.Visible = false;
                Speed3.Visible = false;
                Inching.Visible = false;
                DropDiff.Visible = false;
            }

            // With review turned off, the review columns and the Review menu item are hidden; the
            // lock on reviewed recipes in dgvFormula_SelectionChanged is then skipped too.
            if (!Common.Mtd.FormulaNeedVerify)
            {
                ReviewState.Visible = false;
                ReviewTime.Visible = false;
                tsmiVerify.Visible = false;
            }

            //如果不包含手动投料管理,则删除手动投料菜单
            if (Common.Mtd.OnLineManualScaleType < 1 && cms_FormulaEntry.Items.ContainsKey("tsmiAddManualMaterial"))
            {
                cms_FormulaEntry.Items.RemoveByKey("tsmiAddManualMaterial");
            }
        }

        /// <summary>
        /// 获取符合当前排产参数的物料编码及桶号
        /// </summary>
        private void GetMachineInfo()
        {
            try
            {
                // A failure here leaves dtMachineInfo as the empty table created with the field,
                // so the fallback in CellEndEdit simply finds no row.
                dtMachineInfo = Bfa.GetMachineInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 获取配方数据并绑定至窗体表格
        /// </summary>
        private void BindFormula(string formulaCode)
        {
            try
            {
                // Clearing the query box raises TextChanged, which puts the full table back as the
                // data source before the fresh table replaces it.
                txtFormulaQuery.Clear();
                B_Formula Bfa = new B_Formula();
                // Without this the grid would add a column for every field in the returned table,
                // not just the designer columns.
                dgvFormula.AutoGenerateColumns = false;
                dtFormula = Bfa.GetFormula();
                // Assigning the data source changes the selection, so dgvFormula_SelectionChanged
                // runs and loads lines for whatever row the grid selects first.
                dgvFormula.DataSource = dtFormula;
                foreach (DataGridViewRow drv in dgvFormula.Rows)
                {
                    // After rebinding, the row whose code equals formulaCode is reselected, so the entry
                    // list reloads for that recipe. When formulaCode matches no row, nothing is selected by
                    // this loop.
                    if ((drv.Cells["FormulaCode"].Value.ToString()) == formulaCode)
                    {
                        drv.Selected = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 添加新配方
        /// </summary>
        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            // The dialog raises EndAddFormula with a code, and the list is rebound to reselect
            // that code; if the dialog never raises it, nothing is reloaded.
            frm_FormulaAdd ffa = new frm_FormulaAdd();
            ffa.EndAddFormula += (string s) =>
            {
                this.BindFormula(s);
            };
            ffa.ShowDialog();
        }
        /// <summary>
        /// 删除配方
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row; MultiSelect is off, so at most one row is
            // selected and index 0 is that row.
            if (dgvFormula.SelectedRows.Count <= 0) return;
            fm.GUID = dgvFormula.SelectedRows[0].Cells["FGUID"].Value.ToString();
            fm.FormulaCode = dgvFormula.SelectedRows[0].Cells["FormulaCode"].Value.ToString();
            fm.FormulaName = dgvFormula.SelectedRows[0].Cells["FormulaName"].Value.ToString();
            fm.FormulaVersion = dgvFormula.SelectedRows[0].Cells["FormulaVersion"].Value.ToString();
            // Texts in dtLang are found by key in ControlName and taken from ControlText; with no
            // matching row the built-in text is used. The same pattern is used for every message
            // in this form.
            DataRow[] drlang = dtLang.Select("ControlName='W0044'");
            string confirmText = drlang.Length > 0 ? drlang[0]["ControlText"].ToString() : "确定删除配方:";
            if (MessageBox.Show(confirmText + fm.FormulaCode + "?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            try
            {
                B_Formula Bfa = new B_Formula();
                // Deletion goes ahead when B_Formula reports that the recipe can be deleted, or
                // when the AllowDeleteFormula setting allows it anyway; only the data layer
                // decides the first case.
                if (Bfa.CanBeDeleteFormula(fm) || Common.Mtd.AllowDeleteFormula)
                {
                    Bfa.DeleteFormula(fm);
                    // Reselects the last remembered code, not the deleted one, so the list does
                    // not try to reselect a row that is gone.
                    this.BindFormula(SelectedFormulaNo);
                }
                else
                {
                    DataRow[] drlang1 = dtLang.Select("ControlName='W0045'");
                    string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "该配方已关联生产资料,无法删除!";
                    MessageBox.Show(msg);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 复制配方
        /// </summary>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            if (dgvFormula.SelectedRows.Count <= 0) return;
            fm.GUID = dgvFormula.SelectedRows[0].Cells["FGUID"].Value.ToString();
            fm.FormulaCode = dgvFormula.SelectedRows[0].Cells["FormulaCode"].Value.ToString();
            fm.MachineCode = dgvFormula.SelectedRows[0].Cells["MachineCode"].Value.ToString();
            fm.FormulaName = dgvFormula.SelectedRows[0].Cells["FormulaName"].Value.ToString();
            // Copies GUID, code, machine code and name into the shared model and hands it to the
            // copy dialog, which reports the new code through EndCopyFormula.
            frm_FormulaCopy ffc = new frm_FormulaCopy(fm);
            ffc.EndCopyFormula += (string s) =>
            {
                this.BindFormula(s);
            };
            ffc.ShowDialog();
        }
        /// <summary>
        /// 选择配方右键菜单
        /// </summary>
        private void dgvFormula_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a cell first moves the selection to that row if it is not already
            // selected. The menu therefore always acts on the row under the cursor, and the move
            // raises SelectionChanged, so the lines grid follows it.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (!dgvFormula.Rows[e.RowIndex].Selected)
                    {
                        dgvFormula.ClearSelection();
                        dgvFormula.Rows[e.RowIndex].Selected = true;
                    }

                    if (dgvFormula.SelectedRows.Count == 1)
                    {
                        // Moving the current cell keeps the keyboard focus cell on the same row as
                        // the selection.
                        dgvFormula.CurrentCell = dgvFormula.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    cms_Formula.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// Covers right-clicks on the grid area outside any cell, so Add can still be reached when
        /// the list is empty.
        /// </summary>
        private void dgvFormula_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cms_Formula.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// Filtering happens in memory on the already loaded dtFormula and does not query again.
        /// Swapping the data source changes the selection, so the lines grid reloads for the new
        /// first match.
        /// </summary>
        private void txtFormulaQuery_TextChanged(object sender, EventArgs e)
        {
            string strFormulaNo = txtFormulaQuery.Text.Trim();
            if (string.IsNullOrEmpty(strFormulaNo))
            {
                dgvFormula.DataSource = dtFormula;
            }
            else
            {
                // Example: typing 50% gives the filter FormulaCode like '%50[%]%', which matches
                // codes that contain the text 50%.
                DataView dv = new DataView(dtFormula);
                // Quotes are doubled so a code with an apostrophe stays a valid filter literal, and
                // *, %, [ and ] are bracketed so they match as themselves.
                // The match is a contains search on FormulaCode.
                dv.RowFilter = "FormulaCode like '%" + Regex.Replace(strFormulaNo.Replace("'", "''"), @"[*%\[\]]", "[$0]") + "%'";
                dgvFormula.DataSource = dv;
            }
        }

        /// <summary>
        /// 选择配方后绑定原料明细列表
        /// </summary>
        private void dgvFormula_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no row selected the model stays as constructed, and that empty model is
                // what gets stored in the hidden box and queried, so the lines grid shows the
                // result for no recipe.
                FormulaEntryParamModel peModel = new FormulaEntryParamModel();
                if (dgvFormula.SelectedRows.Count > 0)
                {
                    peModel.MFormulaGUID = dgvFormula.SelectedRows[0].Cells["FGUID"].Value.ToString();
                    peModel.FormulaCode = dgvFormula.SelectedRows[0].Cells["FormulaCode"].Value.ToString();
                    peModel.FormulaVersion = dgvFormula.SelectedRows[0].Cells["FormulaVersion"].Value.ToString();
                    // A reviewed recipe ("True" in ReviewState) gets a disabled lines menu and a
                    // disabled Delete item; the compare is upper-cased so "True" and "TRUE" both
                    // match.
                    if (Common.Mtd.FormulaNeedVerify)
                    {
                        cms_FormulaEntry.Enabled = (dgvFormula.SelectedRows[0].Cells["ReviewState"].Value.ToString().ToUpper() != "TRUE");
                        tsmiDelete.Enabled = (dgvFormula.SelectedRows[0].Cells["ReviewState"].Value.ToString().ToUpper() != "TRUE");
                    }
                }
                // These two hidden box values are the current recipe for every line handler: the
                // Tag holds the GUID and the Text holds the code.
                txtFormulaCode.Tag = peModel.MFormulaGUID;
                txtFormulaCode.Text = peModel.FormulaCode;
                dtFormulaEntry = Bfa.GetFormulaEntryParam(peModel);
                // Set before binding so that only the designer columns of the lines grid appear.
                dgvFormulaEntry.AutoGenerateColumns = false;
                dgvFormulaEntry.DataSource = dtFormulaEntry;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 导入配方
        /// </summary>
        private void tsmiImport_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "(*.csv)|*.csv";
                // The start folder comes from the ImportPath entry in the application settings.
                ofd.InitialDirectory = ConfigurationManager.AppSettings["ImportPath"].ToString();
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CSVFileHelper cf = new CSVFileHelper();
                    DataTable dt = cf.OpenCSV(ofd.FileName);
                    B_Formula Bfa = new B_Formula();
                    // ImportFormula reports how many recipes were imported, and the message shows
                    // that count followed by the localized text.
                    int count = Bfa.ImportFormula(dt);
                    DataRow[] drlang1 = dtLang.Select("ControlName='W0177'");
                    string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "个配方导入成功";
                    MessageBox.Show(count + " " + msg);
                    this.BindFormula(SelectedFormulaNo);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 审核配方
        /// </summary>
        private void tsmiVerify_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks below read the lines already loaded for the selected recipe, so they
                // check the recipe that is on screen.
                if (dgvFormula.SelectedRows.Count <= 0) return;
                fm.GUID = dgvFormula.SelectedRows[0].Cells["FGUID"].Value.ToString();
                if (this.dtFormulaEntry != null && this.dtFormulaEntry.Rows.Count > 0)
                {
                    // DBNull.Value.ToString() is the empty string, and Field<string> turns a
                    // database null into null, so IsNullOrWhiteSpace catches null, empty and blank
                    // bucket numbers alike.
                    var result = this.dtFormulaEntry.AsEnumerable().Where(q => q.Field<string>("BucketNo") == DBNull.Value.ToString() || string.IsNullOrWhiteSpace(q.Field<string>("BucketNo")));
                    if (result != null && result.ToList().Count > 0)
                    {
                        DataRow[] drlang1 = dtLang.Select("ControlName='W0583'");
                        string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "配方明细中有料桶编号为空数据";
                        MessageBox.Show(msg);
                        return;
                    }
                    // Any line whose ParamID is -1 also blocks review; the whole review stops at
                    // the first failed check.
                    result = this.dtFormulaEntry.AsEnumerable().Where(q => q.Field<int>("ParamID") == -1);
                    if (result != null && result.ToList().Count > 0)
                    {
                        DataRow[] drlang1 = dtLang.Select("ControlName='W0584'");
                        string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "配方明细中有参数为空数据";
                        MessageBox.Show(msg);
                        return;
                    }
                }

                Bfa.VerifyFormula(fm);
                // Keeps the current code so the rebind reselects the recipe that was just reviewed
                // and shows its new review state.
                this.SelectedFormulaNo = txtFormulaCode.Text;
                BindFormula(SelectedFormulaNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 保存配方名称
        /// </summary>
        private void tsmiSaveName_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate commits a FormulaName cell that is still being edited into dtFormula,
                // which is then passed to the data layer together with the grid.
                this.Validate();
                Bfa.SaveFormulaName(dtFormula, dgvFormula);
                this.BindFormula(SelectedFormulaNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Because this handler is attached, the grid shows this message box in place of its own
        /// default error dialog when a typed value cannot be stored in its cell.
        /// </summary>
        private void dgvFormulaEntry_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        /// <summary>
        /// 删除配方明细
        /// </summary>
        private void tsmiDeleteEntry_Click(object sender, EventArgs e)
        {
            if (dgvFormulaEntry.SelectedRows.Count <= 0) return;
            try
            {
                DataRow[] drlang1 = dtLang.Select("ControlName='W0046'");
                string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "确定删除该配方项?";
                if (MessageBox.Show(msg, "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
                FormulaEntryParamModel pe = new FormulaEntryParamModel();
                // EntryID and ParamID come from the hidden columns of the selected line, and
                // int.Parse throws into the catch below if they are empty.
                pe.EntryID = int.Parse(dgvFormulaEntry.SelectedRows[0].Cells["EntryID"].Value.ToString());
                pe.ParamID = int.Parse(dgvFormulaEntry.SelectedRows[0].Cells["ParamID"].Value.ToString());
                // The grid weight is divided by 1000 as in the save path; for example 2500 in the
                // grid becomes 2.5.
                pe.MaterialWeight = decimal.Parse(dgvFormulaEntry.SelectedRows[0].Cells["MaterialWeight"].Value.ToString()) / 1000;
                pe.MFormulaGUID = (txtFormulaCode.Tag).ToString();
                B_Formula Bfa = new B_Formula();
                Bfa.DelFormulaEntry(pe);
                this.SelectedFormulaNo = txtFormulaCode.Text;
                BindFormula(SelectedFormulaNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 配方明细保存，创建不存在的并更新已存在的
        /// </summary>
        private void tsmiSave_Click(object sender, EventArgs e)
        {
            // Does nothing when no recipe is current, that is when the selection handler left the
            // code box empty.
            if (string.IsNullOrEmpty(txtFormulaCode.Text.Trim())) return;
            // Commits a cell that is still being edited, so that its value is both checked and
            // seen as modified below.
            this.Validate();
            try
            {
                Common.Mtd mt = new Common.Mtd();
                List<string> list = new List<string>();
                // The first pass checks every line and stops the whole save at the first fault, so
                // a faulty line blocks the saving of every other line as well.
                foreach (DataGridViewRow dgvr in dgvFormulaEntry.Rows)
                {
                    if (dgvr.IsNewRow == false)
                    {
                        if (dgvr.Cells["MaterialNo"].Value == null || string.IsNullOrEmpty(dgvr.Cells["MaterialNo"].Value.ToString()))
                        {
                            DataRow[] drlang1 = dtLang.Select("ControlName='W0027'");
                            string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "物料编号不可为空";
                            MessageBox.Show(msg);

                            return;
                        }
                        if (dgvr.Cells["MaterialWeight"].Value == null || !mt.isFloat(dgvr.Cells["MaterialWeight"].Value.ToString()))
                        {
                            DataRow[] drlang1 = dtLang.Select("ControlName='W0047'");
                            string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "请输入正确格式的重量值";
                            MessageBox.Show(msg);

                            return;
                        }
                        // Speed values are checked only for FunctionType below 2, the same types
                        // for which Load keeps those columns visible; Tolerance is checked for all
                        // types.
                        if (Common.Mtd.FunctionType < 2)
                        {
                            if (!mt.isFloat(dgvr.Cells["Speed2"].Value.ToString()))
                            {
                                DataRow[] drlang1 = dtLang.Select("ControlName='W0048'");
                                string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "请输入正确格式的二段速";
                                MessageBox.Show(msg);

                                return;
                            }
                            if (!mt.isFloat(dgvr.Cells["Speed3"].Value.ToString()))
                            {
                                DataRow[] drlang1 = dtLang.Select("ControlName='W0049'");
                                string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "请输入正确格式的三段速";
                                MessageBox.Show(msg);

                                return;
                            }
                            if (!mt.isFloat(dgvr.Cells["DropDiff"].Value.ToString()))
                            {
                                DataRow[] drlang1 = dtLang.Select("ControlName='W0051'");
                                string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "请输入正确格式的落差值";
                                MessageBox.Show(msg);

                                return;
                            }
                            if (!mt.isFloat(dgvr.Cells["Inching"].Value.ToString()))
                            {
                                DataRow[] drlang1 = dtLang.Select("ControlName='W0052'");
                                string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "请输入正确格式的寸动值";
                                MessageBox.Show(msg);

                                return;
                            }
                        }
                        if (!mt.isFloat(dgvr.Cells["Tolerance"].Value.ToString()))
                        {
                            DataRow[] drlang1 = dtLang.Select("ControlName='W0050'");
                            string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "请输入正确格式的超差值";
                            MessageBox.Show(msg);

                            return;
                        }
                        // The list collects each material number seen so far. Example: lines M1,
                        // M2, M1 pass twice, then the third line finds M1 and stops the save with
                        // the duplicate message.
                        if (!string.IsNullOrEmpty(list.Find(o => o == dgvr.Cells["MaterialNo"].Value.ToString())))
                        {
                            DataRow[] drlang1 = dtLang.Select("ControlName='W0053'");
                            string msg = drlang1.Length > 0 ? drlang1[0]["ControlText"].ToString() : "配方中有重复料号";
                            MessageBox.Show(msg);
                            return;
                        }
                        list.Add(dgvr.Cells["MaterialNo"].Value.ToString());
                    }
                }
                List<AutoScale.Model.FormulaEntryParamModel> entryParams = new List<FormulaEntryParamModel>();
                DataView dv = new DataView(dtFormulaEntry);
                // Only rows changed since the table was loaded are sent; unchanged lines are left
                // as they are in the data layer.
                dv.RowStateFilter = DataViewRowState.ModifiedCurrent;//筛选所有修改过的行
                foreach (DataRowView drv in dv)
                {
                    FormulaEntryParamModel PE = new FormulaEntryParamModel();
                    PE.EntryID = int.Parse(drv["EntryID"].ToString());
                    PE.ParamID = int.Parse(drv["ParamID"].ToString());
                    PE.FormulaCode = txtFormulaCode.Text;
                    PE.MaterialNo = drv["MaterialNo"].ToString();
                    // Every numeric field is divided by 1000 on the way out; for example 1500 in
                    // the grid becomes 1.5.
                    PE.MaterialWeight = drv["MaterialWeight"] == null ? 0 : decimal.Parse(drv["MaterialWeight"].ToString()) / 1000;
                    PE.Tolerance = decimal.Parse(drv["Tolerance"].ToString()) / 1000;
                    if (Common.Mtd.FunctionType < 2)
                    {
                        PE.Speed2 = decimal.Parse(drv["Speed2"].ToString()) / 1000;
                        PE.Speed3 = decimal.Parse(drv["Speed3"].ToString()) / 1000;
                        PE.DropDiff = decimal.Parse(drv["DropDiff"].ToString()) / 1000;
                        PE.Inching = decimal.Parse(drv["Inching"].ToString()) / 1000;
                        //三段速不可大于二段速，寸动不可大于三段速，落差不可大于寸动
                        if (PE.Speed3 > PE.Speed2) PE.Speed3 = PE.Speed2;
                        if (PE.Inching > PE.Speed3) PE.Inching = PE.Speed3;
                        if (PE.DropDiff > PE.Inching) PE.DropDiff = PE.Inching;
                    }
                    else
                    {
                        // Types without speed stages get 1 for all four fields instead of values
                        // from the grid.
                        PE.Speed2 = 1;
                        PE.Speed3 = 1;
                        PE.DropDiff = 1;
                        PE.Inching = 1;
                    }
                    entryParams.Add(PE);
                }
                // This local model shadows the shared field and carries only the GUID and the new
                // total weight.
                FormulaModel fm = new FormulaModel();
                fm.GUID = txtFormulaCode.Tag.ToString();
                decimal MFormulaTotalWeight = 0;
                // The total adds every line in the grid, modified or not. Example: 1200 and 800
                // give 2000, which is sent as 2.
                foreach (DataGridViewRow dgvr in dgvFormulaEntry.Rows)
                {
                    if (dgvr.IsNewRow == false)
                    {
                        MFormulaTotalWeight += decimal.Parse(dgvr.Cells["MaterialWeight"].Value.ToString());
                    }
                }
                fm.MaterialTotalWeight = MFormulaTotalWeight / 1000;
                Bfa.SaveFormulaEntryParam(entryParams, fm);
                // Remembers the current code so the rebind after saving stays on the same recipe
                // and reloads its lines.
                this.SelectedFormulaNo = txtFormulaCode.Text;
                BindFormula(SelectedFormulaNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 添加新的配方明细自动转料桶编号和配方参数
        /// </summary>
        private void dgvFormulaEntry_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only an edit of the material number fills the other cells; edits in any other
                // column return here.
                if (dgvFormulaEntry.Columns[e.ColumnIndex].Name != "MaterialNo") return;
                if (dgvFormulaEntry[e.ColumnIndex, e.RowIndex].Value == null) return;
                FormulaEntryParamModel fe = new FormulaEntryParamModel();
                string materialNo = dgvFormulaEntry[e.ColumnIndex, e.RowIndex].Value.ToString();
                Common.Mtd mt = new Common.Mtd();
                //读取已存在的数据
                DataView dv = new DataView(dtFormulaEntry);
                // Looks first at the lines as they were loaded (OriginalRows ignores edits since),
                // so a material already in this recipe brings back its stored bucket and
                // parameters.
                dv.RowFilter = "MaterialNo='" + materialNo.Replace("'", "''") + "'";
                dv.RowStateFilter = DataViewRowState.OriginalRows;
                string strBucket = string.Empty;
                if (dv.Count > 0)
                {
                    strBucket = dv[0]["BucketNo"].ToString();
                    fe.Speed2 = mt.isFloat(dv[0]["Speed2"].ToString()) ? decimal.Parse(dv[0]["Speed2"].ToString()) : 0;
                    fe.Speed3 = mt.isFloat(dv[0]["Speed3"].ToString()) ? decimal.Parse(dv[0]["Speed3"].ToString()) : 0;
                    fe.Tolerance = mt.isFloat(dv[0]["Tolerance"].ToString()) ? decimal.Parse(dv[0]["Tolerance"].ToString()) : 0;
                    fe.DropDiff = mt.isFloat(dv[0]["DropDiff"].ToString()) ? decimal.Parse(dv[0]["DropDiff"].ToString()) : 0;
                    fe.Inching = mt.isFloat(dv[0]["Inching"].ToString()) ? decimal.Parse(dv[0]["Inching"].ToString()) : 0;
                }
                else
                {
                    //读取新建的数据
                    DataView dv1 = new DataView(dtMachineInfo);
                    // A material that is not yet in the recipe is looked up by PartNo in the
                    // machine info loaded at Load.
                    dv1.RowFilter = "PartNo='" + materialNo.Replace("'", "''") + "'";
                    if (dv1.Count > 0)
                    {
                        strBucket = dv1[0]["BucketNo"].ToString();
                        fe.Speed2 = mt.isFloat(dv1[0]["Speed2"].ToString()) ? decimal.Parse(dv1[0]["Speed2"].ToString()) : 0;
                        fe.Speed3 = mt.isFloat(dv1[0]["Speed3"].ToString()) ? decimal.Parse(dv1[0]["Speed3"].ToString()) : 0;
                        fe.Tolerance = mt.isFloat(dv1[0]["Tolerance"].ToString()) ? decimal.Parse(dv1[0]["Tolerance"].ToString()) : 0;
                        fe.DropDiff = mt.isFloat(dv1[0]["DropDiff"].ToString()) ? decimal.Parse(dv1[0]["DropDiff"].ToString()) : 0;
                        fe.Inching = mt.isFloat(dv1[0]["Inching"].ToString()) ? decimal.Parse(dv1[0]["Inching"].ToString()) : 0;
                    }
                    else
                    {
                        // An unknown material gets zero parameters and an empty bucket number, and
                        // an empty bucket later blocks review. Any value that is not a valid
                        // number also becomes 0 in the branches above.
                        fe.Speed2 = 0;
                        fe.Speed3 = 0;
                        fe.Tolerance = 0;
                        fe.DropDiff = 0;
                        fe.Inching = 0;
                    }
                }
                // Writing these cells marks the row as modified, so the next save picks it up.
                dgvFormulaEntry.Rows[e.RowIndex].Cells["BucketNo"].Value = strBucket;
                dgvFormulaEntry.Rows[e.RowIndex].Cells["Speed2"].Value = fe.Speed2;
                dgvFormulaEntry.Rows[e.RowIndex].Cells["Speed3"].Value = fe.Speed3;
                dgvFormulaEntry.Rows[e.RowIndex].Cells["Tolerance"].Value = fe.Tolerance;
                dgvFormulaEntry.Rows[e.RowIndex].Cells["DropDiff"].Value = fe.DropDiff;
                dgvFormulaEntry.Rows[e.RowIndex].Cells["Inching"].Value = fe.Inching;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Errors here are written to the log as well as shown on screen.
                Log.GetIns().WriteErrorLog(ex, Log.LogType.运算);
            }
        }

        private void tsmiAdd2_Click(object sender, EventArgs e)
        {
            // Needs a current recipe. The machine code is read from the selected recipe row, and
            // the hidden GUID and code come from the selection handler.
            if (string.IsNullOrEmpty(txtFormulaCode.Text)) return;
            frm_FormulaEntryAdd fea = new frm_FormulaEntryAdd(new FormulaModel()
                {
                        FormulaCode = txtFormulaCode.Text,
                        GUID = txtFormulaCode.Tag.ToString(),
                        MachineCode = dgvFormula.SelectedRows[0].Cells["MachineCode"].Value.ToString()
                    });
            // Set before the dialog opens, so that AfterAdd rebinds and reselects this recipe and
            // its new lines show.
            this.SelectedFormulaNo = txtFormulaCode.Text;
            fea.AfterAdd += (() =>
                {
                    this.BindFormula(SelectedFormulaNo);
                });
            fea.ShowDialog();
        }

        /// <summary>
        /// Same right-click behaviour as the recipe grid: the selection moves to the clicked line
        /// before the lines menu opens, so Delete acts on that line.
        /// </summary>
        private void dgvFormulaEntry_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (!dgvFormulaEntry.Rows[e.RowIndex].Selected)
                    {
                        dgvFormulaEntry.ClearSelection();
                        dgvFormulaEntry.Rows[e.RowIndex].Selected = true;
                    }

                    if (dgvFormulaEntry.SelectedRows.Count == 1)
                    {
                        dgvFormulaEntry.CurrentCell = dgvFormulaEntry.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    cms_FormulaEntry.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// Lets the lines menu open on empty grid space, so Add works for a recipe that has no
        /// lines yet.
        /// </summary>
        private void dgvFormulaEntry_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cms_FormulaEntry.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// Wired to the manual-material menu item, which Load removes when the manual scale type is
        /// below 1. It otherwise works like tsmiAdd2_Click, but opens the manual-entry dialog.
        /// </summary>
        private void tsmiAdd3_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFormulaCode.Text)) return;
            frm_FormulaEntryAddManual fea = new frm_FormulaEntryAddManual(new FormulaModel()
            {
                FormulaCode = txtFormulaCode.Text,
                GUID = txtFormulaCode.Tag.ToString(),
                MachineCode = dgvFormula.SelectedRows[0].Cells["MachineCode"].Value.ToString()
            });
            this.SelectedFormulaNo = txtFormulaCode.Text;
            fea.AfterAdd += (() =>
            {
                this.BindFormula(SelectedFormulaNo);
            });
            fea.ShowDialog();
        }
    }
}
