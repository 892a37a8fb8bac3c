/*
 * Shows a drill-down batch report in three linked grids. Query criteria load work orders into
 * dgvWO; selecting a work order loads its completed batches into dgvBatch; selecting a batch fills
 * the four detail grids (weighing, alarm, trace, formula) on the tab control. Print and export
 * both act on the grid of whichever tab is selected. The br business object serves every query.
 * The two column dictionaries carry the print column choice between the settings dialog and
 * printing. Load must run first, so that the localized strings, combo lists and date pickers are
 * ready before Shown runs the first query.
 */
using AutoScale.BLL;
using AutoScale.BLL.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AutoScale.Forms
{
    public partial class frm_Rpt_BatchReport : AutoScale.Forms.frmTemplates.FrmTemp2
    {
        #region 变量
        /// <summary>
        /// One instance shared by every handler: it supplies the formula list, work orders,
        /// batches, the four detail tables, and the export writer.
        /// </summary>
        B_BatchReport br = new B_BatchReport();
        /// <summary>
        /// Maps DataPropertyName to HeaderText for every column of the active tab's grid;
        /// GetAllPrintColumns rebuilds it.
        /// </summary>
        Dictionary<string, string> DicColumnsAll = new Dictionary<string, string>();
        /// <summary>
        /// Holds the print column choice. Null or empty means print every column of the active tab;
        /// a tab change resets it to null.
        /// </summary>
        Dictionary<string, string> DicColumnsPrint = new Dictionary<string, string>();
        DataRow[] drArrLan = null;

        //没有可打印的数据
        string W0703 = "没有可打印的数据";
        //微磅批次报表
        string W0704 = "微磅批次报表";
        //工单号：{0}  批次：{1}  配方：{2}
        string W0705 = "工单号：{0}  批次：{1}  配方：{2}";
        //生产时间：
        string W0706 = "生产时间：";
        //数据导出
        string W0707 = "数据导出";
        //工单号[{0}]-批次[{1}]
        string W0708 = "工单号[{0}]-批次[{1}]";
        //导出成功
        string W0709 = "导出成功";
        //导出失败
        string W0710 = "导出失败";
        #endregion


        public frm_Rpt_BatchReport()
        {
            InitializeComponent();
        }

        private void frm_Rpt_BatchReport_Load(object sender, EventArgs e)
        {
            try
            {
                #region 多语言文字变量赋值
                // Each W07xx string keeps its built-in text unless dtLang has a row whose
                // ControlName matches, in which case that row's ControlText replaces it.
                drArrLan = dtLang.Select("ControlName='W0703'");
                W0703 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0703;

                drArrLan = dtLang.Select("ControlName='W0704'");
                W0704 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0704;

                drArrLan = dtLang.Select("ControlName='W0705'");
                W0705 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0705;

                drArrLan = dtLang.Select("ControlName='W0706'");
                W0706 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0706;

                drArrLan = dtLang.Select("ControlName='W0707'");
                W0707 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0707;

                drArrLan = dtLang.Select("ControlName='W0708'");
                W0708 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0708;

                drArrLan = dtLang.Select("ControlName='W0709'");
                W0709 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0709;

                drArrLan = dtLang.Select("ControlName='W0710'");
                W0710 = drArrLan.Length > 0 ? drArrLan[0]["ControlText"].ToString() : W0710;
                #endregion

                // Binding cbDateRange selects its first entry and runs
                // cbDateRange_SelectedIndexChanged, so the date pickers are set before Shown
                // triggers the first query.
                bindCB();
                SetLanguage();

                // Setting Parent to null removes the alarm and trace pages from the tab control.
                // Their grids are still filled on each batch selection, but _GetDGVDataSource and
                // GetAllPrintColumns cannot pick them while the pages are detached.
                tpAlarm.Parent = null;
                tpTrace.Parent = null;
            }
            catch (Exception ex)
            {
                // A failure here is only reported; the form still opens with whatever was set
                // before the exception.
                MessageBox.Show(ex.Message);
            }
        }

        private void bindCB()
        {
            try
            {
                //配方
                cbFormulaCode.DisplayMember = "FormulaCode";
                cbFormulaCode.ValueMember = "FormulaCode";
                // The query later reads cbFormulaCode.Text rather than SelectedValue, so a code
                // typed into the box is used as well as one picked from the list.
                cbFormulaCode.DataSource = br.GetFormula();
                //日期范围
                B_WordBank bw = new B_WordBank();
                cbDateRange.DisplayMember = "WordName";
                cbDateRange.ValueMember = "WordCode";
                // Each WordCode must parse as a whole number of days, because
                // cbDateRange_SelectedIndexChanged feeds it to int.Parse.
                cbDateRange.DataSource = bw.GetWords("DateRange", 3);
            }
            catch
            {

                // Rethrows to frm_Rpt_BatchReport_Load, which shows the message.
                throw;
            }
        }

        private void cbDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue can be null while the list is being bound; the handler returns
                // without touching the pickers in that case.
                if (cbDateRange.SelectedValue == null) return;
                // A code that is not numeric throws here, and the catch below shows the message.
                int iDay = int.Parse(cbDateRange.SelectedValue.ToString());
                // The range covers iDay calendar days ending today. For iDay = 7: dtpFrom is
                // midnight six days ago, and dtpTo is tomorrow's midnight minus one second, which
                // is 23:59:59 today.
                dtpFrom.Value = DateTime.Now.AddDays(-(iDay - 1)).Date;
                dtpTo.Value = DateTime.Now.AddDays(1).Date.AddSeconds(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frm_Rpt_BatchReport_Shown(object sender, EventArgs e)
        {
            // Runs the initial work order query with a null sender, after Load has filled the
            // combos and date pickers.
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                //进度条（带取消）
                frmWaitingBox por = new frmWaitingBox(delegate
                {
                    // Invoke runs the body on the UI thread, which owns the controls it reads and
                    // rebinds.
                    this.Invoke(new Action(() =>
                    {
                        AutoScale.Model.ReportsModel mod = new AutoScale.Model.ReportsModel();
                        // Formatted to the minute, so seconds are dropped; an end time of 23:59:59
                        // is sent as 23:59.
                        mod.DateFrom = dtpFrom.Value.ToString("yyyy-MM-dd HH:mm");
                        mod.DateTo = dtpTo.Value.ToString("yyyy-MM-dd HH:mm");
                        mod.WorkOrderNo = txtWorkOrderNo.Text.Trim();
                        mod.FormulaCode = cbFormulaCode.Text.Trim();

                        // With AutoGenerateColumns off, only the designer columns appear, each
                        // bound through its DataPropertyName.
                        dgvWO.AutoGenerateColumns = false;
                        // Replacing the DataSource changes the selected row, which raises
                        // dgvWO_SelectionChanged and cascades into loading the batches.
                        dgvWO.DataSource = br.GetWorkOrder(mod);
                    }));
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvWO_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                //进度条（带取消）
                frmWaitingBox por = new frmWaitingBox(delegate
                {
                    this.Invoke(new Action(() =>
                    {
                        AutoScale.Model.ReportsModel mod = new AutoScale.Model.ReportsModel();
                        // With no selected work order, the batch query gets an empty work order
                        // number.
                        mod.WorkOrderNo = dgvWO.SelectedRows.Count <= 0 ? string.Empty : dgvWO.SelectedRows[0].Cells["WorkOrderNo"].Value.ToString();
                        // Uses the same date range as the work order query.
                        mod.DateFrom = dtpFrom.Value.ToString("yyyy-MM-dd HH:mm");
                        mod.DateTo = dtpTo.Value.ToString("yyyy-MM-dd HH:mm");

                        dgvBatch.AutoGenerateColumns = false;
                        // Rebinding dgvBatch in turn raises dgvBatch_SelectionChanged, which
                        // refreshes the detail grids.
                        dgvBatch.DataSource = br.GetCompletedBatch(mod);
                    }));
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvBatch_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                //进度条（带取消）
                frmWaitingBox por = new frmWaitingBox(delegate
                {
                    this.Invoke(new Action(() =>
                    {
                        AutoScale.Model.ReportsModel mod = new AutoScale.Model.ReportsModel();
                        mod.WorkOrderNo = dgvWO.SelectedRows.Count <= 0 ? string.Empty : dgvWO.SelectedRows[0].Cells["WorkOrderNo"].Value.ToString();
                        // With no selected batch, Batch is 0.
                        mod.Batch = dgvBatch.SelectedRows.Count <= 0 ? 0 : int.Parse(dgvBatch.SelectedRows[0].Cells["Batch"].Value.ToString());

                        dgvWeighing.AutoGenerateColumns = false;
                        // All four detail grids are refilled, including those on the detached
                        // tabs.
                        dgvWeighing.DataSource = br.GetWeighingRecord(mod);
                        dgvAlarm.AutoGenerateColumns = false;
                        dgvAlarm.DataSource = br.GetAlarmMsg(mod);
                        dgvTrace.AutoGenerateColumns = false;
                        dgvTrace.DataSource = br.GetTraceData(mod);
                        dgvFormula.AutoGenerateColumns = false;
                        dgvFormula.DataSource = br.GetWorkOrderFormula(mod);
                    }));
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the selected tab's DataTable, or null if that grid's source is not a DataTable,
        /// has no rows, or no known tab is selected. Print and export both treat null as nothing to
        /// output.
        /// </summary>
        private DataTable _GetDGVDataSource()
        {
            DataTable dtReport = null;
            if (tabControl1.SelectedTab == tpWeighing)
            {
                dtReport = dgvWeighing.DataSource as DataTable;
                if (dtReport == null || dtReport.Rows.Count < 1)
                {
                    return null;
                }
            }
            else if (tabControl1.SelectedTab == tpAlarm)
            {
                dtReport = dgvAlarm.DataSource as DataTable;
                if (dtReport == null || dtReport.Rows.Count < 1)
                {
                    return null;
                }
            }
            else if (tabControl1.SelectedTab == tpTrace)
            {
                dtReport = dgvTrace.DataSource as DataTable;
                if (dtReport == null || dtReport.Rows.Count < 1)
                {
                    return null;
                }
            }
            else if (tabControl1.SelectedTab == tpFormula)
            {
                dtReport = dgvFormula.DataSource as DataTable;
                if (dtReport == null || dtReport.Rows.Count < 1)
                {
                    return null;
                }
            }

            return dtReport;
        }

        /// <summary>打印</summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs a selected work order with a non-blank number and a selected
                // batch; otherwise W0703 is shown.
                if (dgvWO.SelectedRows.Count < 1
                    || dgvWO.SelectedRows[0].Cells["WorkOrderNo"].Value == null
                    || dgvWO.SelectedRows[0].Cells["WorkOrderNo"].Value.ToString().Trim() == "")
                {
                    MessageBox.Show(W0703);
                    return;
                }
                if (dgvBatch.SelectedRows.Count < 1)
                {
                    MessageBox.Show(W0703);
                    return;
                }

                DataTable dtReport = _GetDGVDataSource();

                if (dtReport == null || dtReport.Rows.Count < 1)
                {
                    MessageBox.Show(W0703);
                    return;
                }

                DataTable dt = new DataTable();
                // With no column choice, every column of the active tab's grid is printed, in the
                // grid's column order.
                if (DicColumnsPrint == null || DicColumnsPrint.Count < 1)
                {
                    GetAllPrintColumns();
                    DicColumnsPrint = DicColumnsAll;
                }
                //设置打印表列标题
                foreach (KeyValuePair<string, string> kvp in DicColumnsPrint)
                {
                    dt.Columns.Add(kvp.Value);
                }
                // li lines up with dt's columns by index: print column j takes its value from
                // source column li[j].
                List<string> li = new List<string>(DicColumnsPrint.Keys);
                //添加打印表数据
                DataRow dr;
                int j = 0;
                foreach (DataRow drr in dtReport.Rows)
                {
                    dr = dt.NewRow();
                    for (j = 0; j < dt.Columns.Count; j++)
                    {
                        // Values are copied as trimmed strings, so a DBNull becomes "" and grid
                        // formats such as N1 are not applied. Each key must name a column of
                        // dtReport, or the indexer throws.
                        dr[j] = drr[li[j].Trim()].ToString().Trim();
                    }
                    dt.Rows.Add(dr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                //标题 工单号：{0}  批次：{1}  配方：{2}
                string subTitle = string.Format(W0705, dgvWO.SelectedRows[0].Cells["WorkOrderNo"].Value.ToString(),
                    dgvBatch.SelectedRows[0].Cells["Batch"].Value.ToString(), dgvWO.SelectedRows[0].Cells["FormulaCode"].Value.ToString());

                // Passes the one-table DataSet, the report title W0704, the work
                // order/batch/formula subtitle, and the W0706 label.
                MyDLL.TakeOver(ds, W0704, subTitle, W0706);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>取数据表所有列名称</summary>
        private void GetAllPrintColumns()
        {
            // Cleared first, so the dictionary only ever holds the columns of the currently
            // selected tab.
            DicColumnsAll.Clear();

            if (tabControl1.SelectedTab == tpWeighing)
            {
                foreach (DataGridViewColumn dgvc in dgvWeighing.Columns)
                {
                    // Dictionary.Add throws if two columns in one grid share a DataPropertyName.
                    DicColumnsAll.Add(dgvc.DataPropertyName, dgvc.HeaderText);
                }
            }
            else if (tabControl1.SelectedTab == tpAlarm)
            {
                foreach (DataGridViewColumn dgvc in dgvAlarm.Columns)
                {
                    DicColumnsAll.Add(dgvc.DataPropertyName, dgvc.HeaderText);
                }
            }
            else if (tabControl1.SelectedTab == tpTrace)
            {
                foreach (DataGridViewColumn dgvc in dgvTrace.Columns)
                {
                    DicColumnsAll.Add(dgvc.DataPropertyName, dgvc.HeaderText);
                }
            }
            else if (tabControl1.SelectedTab == tpFormula)
            {
                foreach (DataGridViewColumn dgvc in dgvFormula.Columns)
                {
                    DicColumnsAll.Add(dgvc.DataPropertyName, dgvc.HeaderText);
                }
            }
        }

        private void btnPrintSettings_Click(object sender, EventArgs e)
        {
            try
            {
                GetAllPrintColumns();

                if (DicColumnsAll != null && DicColumnsAll.Count > 0)
                {
                    // The dialog receives every column; the subset chosen comes back through
                    // ChooseColumnCompleted.
                    frm_Rpt_WorkOrderBatch_ChooseColumn frmChooseColumn = new frm_Rpt_WorkOrderBatch_ChooseColumn(DicColumnsAll);
                    frmChooseColumn.ChooseColumnCompleted += frm_ChooseColumnCompleted;
                    frmChooseColumn.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed explicitly here.
                    frmChooseColumn.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void frm_ChooseColumnCompleted(Dictionary<string, string> pDicColumnsPrint)
        {
            try
            {
                // The chosen subset replaces any earlier choice and lasts until the selected tab
                // changes.
                DicColumnsPrint = pDicColumnsPrint;
            }
            catch
            {

                throw;
            }
        }

        /// <summary>导出</summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export writes the whole DataTable of the active tab and ignores the print column
                // choice.
                DataTable dt = _GetDGVDataSource();
                if (dt != null && dt.Rows.Count > 0)
                {
                    SaveFileDialog df = new SaveFileDialog();
                    df.Title = W0707;
                    df.Filter = "xml|*.xml";
                    //工单号[{0}]-批次[{1}]
                    string strCell = string.Format(W0708, dgvWO.SelectedRows[0].Cells["WorkOrderNo"].Value.ToString(),
                        dgvBatch.SelectedRows[0].Cells["Batch"].Value.ToString());

                    df.InitialDirectory = "D:\\File\\Export\\";
                    // With the built-in strings and the weighing tab, for work order WO1 batch 3
                    // this gives "微磅批次报表-数据导出-称量-工单号[WO1]-批次[3]".
                    df.FileName = string.Format("{0}-{1}-{2}-{3}", W0704, W0707, tabControl1.SelectedTab.Text, strCell);

                    if (df.ShowDialog() == DialogResult.OK)
                    {
                        string path = df.FileName;
                        // Export reports success or failure as a bool, and the matching localized
                        // message is shown.
                        if (br.Export(path, dt))
                        {
                            MessageBox.Show(W0709);
                        }
                        else
                        {
                            MessageBox.Show(W0710);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forgets the column choice, because its keys belong to the previous tab's grid; the
            // next print then uses every column of the new tab.
            DicColumnsPrint = null;
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
