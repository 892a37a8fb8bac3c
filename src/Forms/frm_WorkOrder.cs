/*
 * Lists work orders, adds one after local and database checks, and deletes the right-clicked one.
 * Each add or delete that succeeds rebinds the grid and calls B_MainForm.RefreshWorkOrderList so
 * the main form's list matches. Right-clicking a row selects it first, and the delete handler
 * reads that selection.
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
    /// 工单管理: lists the work orders, adds a waiting one, deletes a waiting one.
    /// </summary>
    public partial class frm_WorkOrder : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public frm_WorkOrder()
        {
            InitializeComponent();
        }

        private void frm_WorkOrder_Load(object sender, EventArgs e)
        {
            try
            {
                cbFormulaCode.DisplayMember = "FormulaCode";
                cbFormulaCode.DataSource = new B_WorkOrder().GetFormulaCode();
                // DisplayMember is set before DataSource so items show the code; index -1 leaves
                // the box empty instead of preselecting the first formula.
                cbFormulaCode.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Runs even when the formula load failed, so the order list still appears.
            BindWorkOrder();
            SetLanguage();
        }

        private void BindWorkOrder()
        {
            try
            {
                dgvWorkOrder.AutoGenerateColumns = false;
                dgvWorkOrder.DataSource = new B_WorkOrder().GetWorkOrder(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            WorkOrderModel wo = new WorkOrderModel();
            wo.WorkOrderNo = txtWorkOrderNo.Text.Trim();
            // The formula comes from the combo's Text, so a typed code counts too; an empty one is
            // not checked here and is left to FormulaCanBeUsed.
            wo.FormulaCode = cbFormulaCode.Text.Trim();
            int target;
            if (wo.WorkOrderNo == "")
            {
                MessageBox.Show(GetText("W0901", "请输入工单编号"));
                return;
            }
            // TryParse on the trimmed text: " 5 " gives 5, while "0", "-3" or "2.5" are refused.
            if (!int.TryParse(txtTargetBatchNum.Text.Trim(), out target) || target <= 0)
            {
                MessageBox.Show(GetText("W0902", "目标批次必须为大于0的整数"));
                return;
            }
            wo.TargetBatchNum = target;
            try
            {
                B_WorkOrder bll = new B_WorkOrder();
                // Input is checked first, then whether the number is taken, then whether the
                // formula is usable; nothing is added unless all pass.
                if (bll.WorkOrderExists(wo.WorkOrderNo))
                {
                    MessageBox.Show(GetText("W0903", "工单编号已存在"));
                    return;
                }
                if (!bll.FormulaCanBeUsed(wo.FormulaCode))
                {
                    MessageBox.Show(GetText("W0904", "配方不存在或未审核"));
                    return;
                }
                bll.AddWorkOrder(wo);
                txtWorkOrderNo.Text = "";
                BindWorkOrder();
                B_MainForm.RefreshWorkOrderList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 删除: only a waiting order.
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            if (dgvWorkOrder.SelectedRows.Count <= 0) return;
            WorkOrderModel wo = new WorkOrderModel();
            // MultiSelect is off, so SelectedRows[0] is the single row picked by the right click;
            // only the number is set on the model.
            wo.WorkOrderNo = dgvWorkOrder.SelectedRows[0].Cells["WorkOrderNo"].Value.ToString();
            try
            {
                // A false result is read as the order not being waiting, and the grid is left as
                // it was.
                if (new B_WorkOrder().DeleteWorkOrder(wo))
                {
                    BindWorkOrder();
                    B_MainForm.RefreshWorkOrderList();
                }
                else
                {
                    MessageBox.Show(GetText("W0905", "只能删除等待中的工单"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvWorkOrder_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells have index -1 and are skipped; selecting the row before showing the
            // menu makes the delete act on the row under the cursor.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgvWorkOrder.ClearSelection();
                dgvWorkOrder.Rows[e.RowIndex].Selected = true;
                dgvWorkOrder.CurrentCell = dgvWorkOrder.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// 状态 1/2/3 shown as text.
        /// </summary>
        private void dgvWorkOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvWorkOrder.Columns[e.ColumnIndex].Name == "OrderState" && e.Value is int && (int)e.Value >= 1 && (int)e.Value <= 3)
            {
                // States 1 to 3 map to keys W0911 to W0913 with a built-in fallback: a value of 2
                // gives key W0912 or 生产中; other values show as they are.
                e.Value = GetText("W091" + e.Value, new[] { "等待", "生产中", "已完成" }[(int)e.Value - 1]);
                e.FormattingApplied = true;
            }
        }
    }
}
