/*
 * Checks the work order screens and B_WorkOrder against the shared database, tagging rows I9 so
 * each test can clear and find its own. The constructor resets two I9 formulas, one approved and
 * one not, and turns formula approval on. AddOrder seeds orders and Read fetches them again.
 * Screen tests open a form through Ui, fill or select controls, call a handler by name and then
 * check the grid, Ui.Messages and the stored rows.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoScale.BLL;
using AutoScale.BLL.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using AutoScale.Model;
using Xunit;

namespace AutoScale.Tests
{
    public class WorkOrderTests
    {
        private readonly DBHelper db = new DBHelper();

        /// <summary>
        /// Runs before each test: removes the I9 orders and formulas, then recreates I9-F1 with
        /// ReviewState 1 and I9-F2 with ReviewState 0, with approval required.
        /// </summary>
        public WorkOrderTests()
        {
            db.Execute("delete from WorkOrder where WorkOrderNo like 'I9-%'");
            db.Execute("delete from Formula where FormulaCode like 'I9-%'");
            db.Execute("insert into Formula (GUID, FormulaCode, ReviewState) values ('I9-G1', 'I9-F1', 1), ('I9-G2', 'I9-F2', 0)");
            Common.Mtd.Language = "en-US";
            Common.Mtd.FormulaNeedVerify = true;
        }

        /// <summary>
        /// The defaults give 10 target batches with 4 finished, all under formula I9-F1; state goes
        /// to OrderState.
        /// </summary>
        private void AddOrder(string no, int state, int target = 10, int finished = 4)
        {
            db.Execute("insert into WorkOrder (WorkOrderNo, FormulaCode, TargetBatchNum, FinishBatchNum, OrderState) values (@p0, 'I9-F1', @p1, @p2, @p3)", no, target, finished, state);
        }

        private DataRow Read(string no)
        {
            DataTable dt = db.Query("select * from WorkOrder where WorkOrderNo=@p0", no);
            // Null when no row has that number, which the tests use to prove that an order is
            // absent.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static DataGridViewRow Row(Form f, string no)
        {
            // Matches on the WorkOrderNo cell text; null when the grid does not list the order.
            return Ui.Get<DataGridView>(f, "dgvWorkOrder").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["WorkOrderNo"].Value.ToString() == no);
        }

        private static void Select(Form f, string no)
        {
            // Clearing first leaves exactly one row selected for the handler; Row must find the
            // order, or the next line throws.
            Ui.Get<DataGridView>(f, "dgvWorkOrder").ClearSelection();
            Row(f, no).Selected = true;
        }

        [Fact]
        public void WorkOrder_screen_adds_a_waiting_order_after_the_last_waiting_one_and_lists_it()
        {
            AddOrder("I9-W0", 1);
            // Gives I9-W0 a SortNo 5 above the largest among orders not in state 3, so it is the
            // last such order whatever else the table holds. The max is taken in a nested select
            // before the update uses it.
            db.Execute("update WorkOrder set SortNo=(select m from (select max(SortNo) + 5 m from WorkOrder where OrderState<>3) t) where WorkOrderNo='I9-W0'");
            int last = Convert.ToInt32(Read("I9-W0")["SortNo"]);
            frm_WorkOrder f = new frm_WorkOrder();
            Ui.Show(f, () =>
            {
                Assert.Contains("I9-F1", Ui.Get<ComboBox>(f, "cbFormulaCode").Items.Cast<DataRowView>().Select(r => r["FormulaCode"]));
                // The spaces around the number must be trimmed, since the order is then looked up
                // as I9-WO1.
                Ui.Get<TextBox>(f, "txtWorkOrderNo").Text = " I9-WO1 ";
                Ui.Get<ComboBox>(f, "cbFormulaCode").Text = "I9-F1";
                Ui.Get<TextBox>(f, "txtTargetBatchNum").Text = "5";
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Assert.NotNull(Row(f, "I9-WO1"));
            });
            Assert.Empty(Ui.Messages);
            DataRow r = Read("I9-WO1");
            Assert.Equal("I9-F1", r["FormulaCode"]);
            Assert.Equal(5, r["TargetBatchNum"]);
            Assert.Equal(0, r["FinishBatchNum"]);
            Assert.Equal(1, r["OrderState"]);
            // Example: if I9-W0 got SortNo 42, the new order must get 43.
            Assert.Equal(last + 1, r["SortNo"]);
        }

        [Theory]
        [InlineData("", "I9-F1", "5", true, false)]        // empty number
        [InlineData("I9-DUP", "I9-F1", "5", true, false)]  // number already there
        [InlineData("I9-WO2", "I9-F2", "5", true, false)]  // formula not approved
        [InlineData("I9-WO2", "I9-NONE", "5", false, false)] // formula unknown
        [InlineData("I9-WO2", "I9-F1", "0", true, false)]  // no batches
        [InlineData("I9-WO2", "I9-F2", "5", false, true)]  // approval not needed
        public void Add_refuses_a_wrong_order(string no, string formula, string target, bool verify, bool added)
        {
            Common.Mtd.FormulaNeedVerify = verify;
            // I9-DUP, with 9 target batches, is the duplicate case and also proves that no refusal
            // overwrites an existing order.
            AddOrder("I9-DUP", 1, 9);
            frm_WorkOrder f = new frm_WorkOrder();
            Ui.Show(f, () =>
            {
                Ui.Get<TextBox>(f, "txtWorkOrderNo").Text = no;
                Ui.Get<ComboBox>(f, "cbFormulaCode").Text = formula;
                Ui.Get<TextBox>(f, "txtTargetBatchNum").Text = target;
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
            });
            // A refusal shows exactly one message, and an added order shows none.
            Assert.Equal(added ? 0 : 1, Ui.Messages.Count);
            Assert.Equal(added, Read("I9-WO2") != null);
            Assert.Equal(9, Read("I9-DUP")["TargetBatchNum"]);
            Assert.Equal("I9-F1", Read("I9-DUP")["FormulaCode"]);
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(2, false)]
        [InlineData(3, false)]
        public void Delete_removes_only_a_waiting_order(int state, bool deleted)
        {
            AddOrder("I9-D1", state);
            frm_WorkOrder f = new frm_WorkOrder();
            Ui.Show(f, () =>
            {
                Select(f, "I9-D1");
                Ui.Call(f, "tsmiDelete_Click", null, EventArgs.Empty);
                // The grid must drop the row only when the order is deleted.
                Assert.Equal(deleted, Row(f, "I9-D1") == null);
            });
            Assert.Equal(deleted ? 0 : 1, Ui.Messages.Count);
            Assert.Equal(deleted, Read("I9-D1") == null);
        }

        [Fact]
        public void FinishWorkOrder_screen_ends_the_order_at_its_finished_batches_and_refreshes_the_main_list()
        {
            // I9-WO5 is in state 2 with 4 of 10 batches done; I9-WO6 is in state 3 and must not be
            // listed.
            AddOrder("I9-WO5", 2, 10, 4);
            AddOrder("I9-WO6", 3, 8, 8);
            int refreshed = 0;
            B_MainForm.ParamEventArgs onRefresh = () => refreshed++;
            // RefreshWorkOrder is static, so the handler is removed in finally; otherwise it would
            // count raises in later tests.
            B_MainForm.RefreshWorkOrder += onRefresh;
            try
            {
                frm_FinishWorkOrder f = new frm_FinishWorkOrder();
                Ui.Show(f, () =>
                {
                    Assert.Null(Row(f, "I9-WO6"));
                    Select(f, "I9-WO5");
                    Ui.Call(f, "btnFinish_Click", null, EventArgs.Empty);
                    Assert.Null(Row(f, "I9-WO5"));
                });
            }
            finally { B_MainForm.RefreshWorkOrder -= onRefresh; }
            Assert.Equal(1, refreshed);
            Assert.Equal(3, Read("I9-WO5")["OrderState"]);
            // The target is cut from 10 to the 4 finished batches.
            Assert.Equal(4, Read("I9-WO5")["TargetBatchNum"]);
        }

        [Fact]
        public void UpdateWorkOrder_stores_the_target_of_that_order_only()
        {
            AddOrder("I9-U1", 2, 10, 6);
            AddOrder("I9-U2", 1, 10, 0);
            // The model sets only the number and the target, and the stored state 2 must still
            // hold afterwards.
            new B_WorkOrder().UpdateWorkOrder(new WorkOrderModel { WorkOrderNo = "I9-U1", TargetBatchNum = 7 });
            Assert.Equal(7, Read("I9-U1")["TargetBatchNum"]);
            Assert.Equal(2, Read("I9-U1")["OrderState"]);
            Assert.Equal(10, Read("I9-U2")["TargetBatchNum"]);
        }

        [Fact]
        public void TransferData_screen_shows_the_lines_a_task_logged_for_the_chosen_date()
        {
            string dir = Path.Combine(Common.Log.TaskFolder, "I9-Task");
            // Removes log files from earlier runs, so exactly the two lines written below are
            // listed.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            // Written now under log type MaterialBarcode, whose tag ends each listed line, as the
            // EndsWith below checks.
            Common.Log.GetIns().WriteReadmeLog(new ArrayList { "I9 start", "I9 end" }, Common.Log.LogType.MaterialBarcode, "I9-Task");
            frm_TransferDataTasks f = new frm_TransferDataTasks();
            Ui.Show(f, () =>
            {
                ComboBox cb = Ui.Get<ComboBox>(f, "cbTaskCode");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvLog");
                cb.SelectedItem = "I9-Task";
                Assert.Equal(2, grid.Rows.Count);
                Assert.EndsWith("[MaterialBarcode] I9 start", grid.Rows[0].Cells["LogText"].Value.ToString());
                // The task has no log for the day before, so the grid empties.
                Ui.Get<DateTimePicker>(f, "dtpDate").Value = DateTime.Now.Date.AddDays(-1);
                Assert.Equal(0, grid.Rows.Count);
            });
            Assert.Empty(Ui.Messages);
        }
    }
}
