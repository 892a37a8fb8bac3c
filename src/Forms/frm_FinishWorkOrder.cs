/*
 * Shows the rows from B_WorkOrder.GetWorkOrder(true) in a read-only grid and lets the user finish
 * the selected order. After each finish attempt the grid is reloaded and
 * B_MainForm.RefreshWorkOrderList is called so the main window's list follows. While the grid
 * paints, state codes are turned into words.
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
    /// 结束工单: lists the unfinished work orders; Finish ends the chosen one at its finished batch count.
    /// </summary>
    public partial class frm_FinishWorkOrder : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public frm_FinishWorkOrder()
        {
            InitializeComponent();
        }

        private void frm_FinishWorkOrder_Load(object sender, EventArgs e)
        {
            BindWorkOrder();
            SetLanguage();
        }

        private void BindWorkOrder()
        {
            try
            {
                // Turning off auto-generation keeps the grid to the designer's columns, which bind
                // through DataPropertyName, instead of adding one column per data field.
                dgvWorkOrder.AutoGenerateColumns = false;
                dgvWorkOrder.DataSource = new B_WorkOrder().GetWorkOrder(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 结束工单: state 3, target = finished batches, then the main window's list reloads.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (dgvWorkOrder.SelectedRows.Count <= 0)
            {
                MessageBox.Show(GetText("W0921", "请选择工单"));
                return;
            }
            // Only the work order number is filled in. It is read from the first selected row,
            // which is the only one because MultiSelect is off.
            WorkOrderModel wo = new WorkOrderModel();
            wo.WorkOrderNo = dgvWorkOrder.SelectedRows[0].Cells["WorkOrderNo"].Value.ToString();
            try
            {
                if (!new B_WorkOrder().FinishWorkOrder(wo))
                {
                    MessageBox.Show(GetText("W0922", "工单已结束或不存在"));
                }
                // The grid reload and the main list refresh run even when finishing returned
                // false, but not after an exception.
                BindWorkOrder();
                B_MainForm.RefreshWorkOrderList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 状态 1/2 shown as text.
        /// </summary>
        private void dgvWorkOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only int values from 1 to 3 in OrderState are replaced. For example, 2 looks up key
            // W0912 with the fallback 生产中. Any other value is shown as it is.
            if (dgvWorkOrder.Columns[e.ColumnIndex].Name == "OrderState" && e.Value is int && (int)e.Value >= 1 && (int)e.Value <= 3)
            {
                e.Value = GetText("W091" + e.Value, new[] { "等待", "生产中", "已完成" }[(int)e.Value - 1]);
                e.FormattingApplied = true;
            }
        }
    }
}
