/*
 * Lets users query, add, delete, import and pull raw-material barcodes from MES, all shown in one
 * grid. btnQuery_Click is the single refresh path: load, every menu action, import and the MES
 * pull call it again after they change data. It copies the filter controls into the shared Qmbm
 * model, asks B_MaterialBarcode for a table, narrows it with a DataView on BarcodeState, and binds
 * it. Binding then fires dgvBarcode_DataBindingComplete, which fills the count and weight totals.
 * Right-click handlers pick the target row for the context menu, and the delete handler reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AutoScale.Model;
using AutoScale.BLL;
using Common;
using System.Configuration;
using System.Collections;

namespace AutoScale.Forms
{
    /// <summary>
    /// 原料条码管理
    /// </summary>
    public partial class frm_MaterialBarcode : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public frm_MaterialBarcode()
        {
            InitializeComponent();
        }

        private void frm_MaterialBarcode_Load(object sender, EventArgs e)
        {
            // The default range is today to tomorrow. It is only used once cbByDate enables the
            // pickers.
            dtpFrom.Value = DateTime.Now.Date;
            dtpTo.Value = DateTime.Now.AddDays(1).Date;
            // The first query runs before SetLanguage, so the grid is filled as soon as the form
            // opens.
            btnQuery_Click(null, null);
            SetLanguage();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Qmbm.Barcode = txtBarcode.Text.Trim();
            Qmbm.MaterialNo = txtPn.Text.Trim();

            // When neither cost box is ticked, "not in bucket" is forced on. The state filter
            // built below therefore always has at least one value, so the RowFilter "in ()" is
            // never empty.
            if (!cbNoCost.Checked && !cbCost.Checked)
            {
                cbOnlyNotUsed.Checked = true;
                Qmbm.OnlyShowNoUsed = cbOnlyNotUsed.Checked;
            }
            else
            {
                // With a cost box ticked, the query is not limited to unused rows. The state list
                // below does the narrowing instead.
                Qmbm.OnlyShowNoUsed = false;
            }

            Qmbm.QueryByDate = cbByDate.Checked;
            Qmbm.DateFrom2 = dtpFrom.Value;
            Qmbm.DateTo2 = dtpTo.Value;

            try
            {
                AutoScale.BLL.Forms.B_MaterialBarcode mbBll = new BLL.Forms.B_MaterialBarcode();
                dtBarcode = mbBll.GetMaterialBarcodes(Qmbm);
                // Each ticked box adds one BarcodeState value: cbOnlyNotUsed adds 0, cbNoCost adds
                // 1 and cbCost adds 2. For example, cbOnlyNotUsed plus cbCost gives the filter
                // "BarcodeState in (0,2)".
                List<string> li = new List<string>();
                if (cbOnlyNotUsed.Checked)
                    li.Add("0");
                if (cbNoCost.Checked)
                    li.Add("1");
                if (cbCost.Checked)
                    li.Add("2");
                string filters = string.Join(",", li);
                DataView dv = new DataView(dtBarcode);
                dv.RowFilter = "BarcodeState in (" + filters + ")";
                // Columns are predefined and mapped through DataPropertyName. Turning off
                // auto-generation keeps the grid from adding a column for every table field.
                dgvBarcode.AutoGenerateColumns = false;
                dgvBarcode.DataSource = dv;

                // This runs after DataSource is set, because grid rows only exist once bound.
                // State 1 and state 0 rows each get their own background. State 2 rows keep the
                // default look.
                for (int i = 0; i < dgvBarcode.Rows.Count; i++)
                {
                    if (dgvBarcode.Rows[i].Cells["BarcodeState"].Value.ToString() == "1")
                    {
                        dgvBarcode.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(18, 250, 177);
                    }
                    else if (dgvBarcode.Rows[i].Cells["BarcodeState"].Value.ToString() == "0")
                    {
                        dgvBarcode.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(253, 201, 115);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region 原料条码信息
        private void dgvBarcode_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This counts grid rows, which are the DataView rows left after the state filter, not
            // the full query result.
            lblBarcodeCount.Text = dgvBarcode.Rows.Count.ToString();

            decimal sum = 0;
            foreach (DataGridViewRow row in dgvBarcode.Rows)
            {
                // A null or empty weight cell adds 0. Any other text goes through decimal.Parse,
                // which throws if it is not a number.
                string number = "0";
                if (row.Cells["UnitBarcodeWeight"].Value != null)
                    number = row.Cells["UnitBarcodeWeight"].Value.ToString();
                sum += string.IsNullOrEmpty(number) ? 0 : decimal.Parse(number);
            }
            // N1 gives one decimal place with group separators. For example, weights 12.5, empty
            // and 3.2 sum to 15.7 and show as "15.7".
            lblBarcodeSum.Text = string.Format("{0:N1}", sum);
        }
        #endregion

        #region 右键菜单
        /// <summary>
        /// 新增
        /// </summary>
        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            frm_MaterialBarcodeAdd addfrm = new frm_MaterialBarcodeAdd();
            // The grid is refreshed only when the add dialog raises AddBarcodeOK.
            addfrm.AddBarcodeOK += delegate { btnQuery_Click(null, null); };
            addfrm.ShowDialog();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted, even when several rows are selected.
            if (dgvBarcode.SelectedRows.Count > 0)
            {
                Model.MaterialBarcodeModel mbm = new MaterialBarcodeModel();
                mbm.Barcode = dgvBarcode.SelectedRows[0].Cells["Barcode"].Value.ToString();
                try
                {
                    AutoScale.BLL.Forms.B_MaterialBarcode mbBll = new BLL.Forms.B_MaterialBarcode();
                    // The business layer decides whether deletion is allowed before anything is
                    // removed.
                    if (mbBll.BarcodeCanBeDelete(mbm))
                    {
                        mbBll.DeleteBarcode(mbm);
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        // The message text is looked up by key in dtLang. The built-in Chinese
                        // text is used when that key has no row.
                        DataRow[] dr = dtLang.Select("ControlName='W0082'");
                        string msg = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "该条码已投料入桶,无法删除";
                        MessageBox.Show(msg);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        private void dgvBarcode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // This shows the menu for any right-click on the grid, including empty space and
                // headers, at the screen pointer position.
                cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        private void dgvBarcode_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Right-clicking a row that is already selected keeps a multi-row selection
                    // intact. An unselected row replaces the selection with itself.
                    if (!dgvBarcode.Rows[e.RowIndex].Selected)
                    {
                        dgvBarcode.ClearSelection();
                        dgvBarcode.Rows[e.RowIndex].Selected = true;
                    }
                    // The current cell moves only when a single row is selected, so it never
                    // disturbs a multi-row selection.
                    if (dgvBarcode.SelectedRows.Count == 1)
                    {
                        dgvBarcode.CurrentCell = dgvBarcode.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        private void cbCost_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking "used" also turns on date filtering. Through cbByDate_CheckedChanged, this
            // enables the date pickers.
            cbByDate.Checked = cbCost.Checked;
        }

        private void cbByDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpFrom.Enabled = cbByDate.Checked;
            dtpTo.Enabled = cbByDate.Checked;
        }

        private void tsmiImport_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog of = new OpenFileDialog();
                of.Filter = "(*.csv)|*.csv";
                // ImportPath must exist in the app settings. If it is missing, the indexer returns
                // null, ToString throws, and the catch shows the error.
                of.InitialDirectory = ConfigurationManager.AppSettings["ImportPath"].ToString();
                of.Multiselect = false;
                if (of.ShowDialog() == DialogResult.OK)
                {
                    CSVFileHelper csvHelper = new CSVFileHelper();
                    DataTable dtImport = csvHelper.OpenCSV(of.FileName);
                    AutoScale.BLL.Forms.B_MaterialBarcode mbBll = new BLL.Forms.B_MaterialBarcode();
                    // The import is told whether expiration dates are required, based on the
                    // MaterialNeedExpirationDate setting being exactly "Y". It returns the number
                    // of imported records, which the message reports.
                    int count = mbBll.ImportBarcode(dtImport, ConfigurationManager.AppSettings["MaterialNeedExpirationDate"].ToString() == "Y");
                    DataRow[] dr = dtLang.Select("ControlName='W0178'");
                    string msg = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "条记录导入成功";
                    MessageBox.Show(count + " " + msg);
                    btnQuery_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        private void btnGetBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                string Msg = string.Empty;
                ArrayList lt = new ArrayList();
                string TaskCode = "GetMaterialBarcode";
                AutoScale.BLL.Forms.B_MaterialBarcode bm = new BLL.Forms.B_MaterialBarcode();

                int BarcodeCount = 0;
                lt.Clear();
                lt.Add("MES中获取原料条码信息，执行开始******");
                // Each step writes a separate log entry to the MaterialBarcode log under the same
                // task code. lt is cleared before every write, so each entry holds one line.
                Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);

                DataTable dtMaterialBarcode = new DataTable();
                DataTable dtMESMaterialBarcode = new DataTable();

                // Local barcodes and the MES barcodes for this machine are both loaded up front.
                // Both tables go to the add step, and the MES table also goes to the update step.
                dtMaterialBarcode = bm.GetMaterialBarcode();
                dtMESMaterialBarcode = bm.GetMESMaterialBarcode(Mtd.MachineID);
                BarcodeCount = dtMESMaterialBarcode.Rows.Count;

                lt.Clear();
                lt.Add(string.Format("查询MES中未获取过的原料条码信息为{0}条", BarcodeCount));
                Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);

                // With nothing to fetch, the method shows a message and returns before writing the
                // end-of-run log entry.
                if (BarcodeCount <= 0)
                {
                    Msg = "无可获取的原料条码信息";
                    MessageBox.Show(Msg);
                    return;
                }
                else
                {
                    // The three steps run in a fixed order: copy MES rows locally, mark them as
                    // fetched in MES, then delete old MES history. The first step that returns
                    // false sets Msg, shows it and skips the rest.
                    frmWaitingBox frmWaiting = new frmWaitingBox(delegate(object obj, EventArgs args)
                    {
                        try
                        {
                            bool AddResult = bm.AddMESMaterialBarcode(dtMaterialBarcode, dtMESMaterialBarcode);
                            lt.Clear();
                            lt.Add(string.Format("插入原料条码信息，执行结果{0}", AddResult.ToString()));
                            Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);
                            if (!AddResult)
                            {
                                Msg = "获取原料条码信息失败，请重新获取";
                                MessageBox.Show(Msg);
                                return;
                            }

                            bool UpdateResult = bm.UpdateMESMaterialBarcode(Mtd.MachineID, dtMESMaterialBarcode);
                            lt.Clear();
                            lt.Add(string.Format("更新MES中原料条码标识，执行结果{0}", UpdateResult.ToString()));
                            Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);
                            if (!UpdateResult)
                            {
                                Msg = "获取原料条码信息失败，请重新获取";
                                MessageBox.Show(Msg);
                                return;
                            }

                            bool DeleteResult = bm.DeleteMESMaterialBarcode(Mtd.MachineID);
                            lt.Clear();
                            lt.Add(string.Format("删除MES系统中的当前月前一个月之前的历史数据，执行结果{0}", DeleteResult.ToString()));
                            Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);
                            if (!DeleteResult)
                            {
                                Msg = "获取原料条码信息失败，请重新获取";
                                MessageBox.Show(Msg);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            Msg = ex.Message;
                            Log.GetIns().WriteErrorLog(ex, Log.LogType.None);
                            MessageBox.Show(ex.Message);
                        }
                    });
                }

                // Msg is shared with the delegate. Any text in it means some step failed or threw,
                // so only the end entry is logged and no refresh or success message follows.
                if (!string.IsNullOrWhiteSpace(Msg))
                {
                    lt.Clear();
                    lt.Add("MES中获取原料条码信息，执行结束******");
                    Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);
                    return;
                }
                else
                {
                    // A successful pull re-runs the current query so the new barcodes show up
                    // under the existing filters.
                    btnQuery_Click(null, null);
                }

                lt.Clear();
                lt.Add(string.Format("MES中成功获取{0}条原料条码信息", BarcodeCount));
                Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);
                lt.Clear();
                lt.Add("MES中获取原料条码信息，执行结束******");
                Log.GetIns().WriteReadmeLog(lt, Log.LogType.MaterialBarcode, TaskCode);

                // The reported count is the number of MES rows found before the copy, not a count
                // returned by the add step.
                MessageBox.Show(string.Format("成功获取{0}条原料条码信息", BarcodeCount));
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.None);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
