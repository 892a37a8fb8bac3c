/*
 * Exercises B_MainForm and the forms around the main window against the local database (db) and
 * the MES database (mes). The constructor clears every I12-keyed row in both before each test, and
 * Dispose removes this class's work orders afterwards. Helpers seed work orders, buckets, barcodes
 * and formulas. Tests then either call the business methods directly or show a form with Ui.Show
 * and invoke its handlers, reading results through Mine so that other tests' rows are ignored.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoScale.BLL;
using AutoScale.DAL;
using AutoScale.Forms;
using AutoScale.Model;
using Xunit;

namespace AutoScale.Tests
{
    /// <summary>
    /// The main window's business side (B_MainForm, the two dialogs it opens, the MES batch upload) on machine "I12", rows keyed I12-*.
    /// Work orders are shared by all tests: these use SortNo values far below the others and delete theirs again.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly DBHelper db = new DBHelper();
        private readonly DBHelper mes = new DBHelper(DBHelper.MES);
        private readonly B_MainForm bll = new B_MainForm();

        public MainFormTests()
        {
            Common.Mtd.MachineID = "I12";
            Common.Mtd.Language = "zh-CN";
            Common.Mtd.FormulaNeedVerify = true;
            const string mine = "select GUID from Formula where FormulaCode like 'I12-%'";
            db.Execute("delete from FormulaParam where EntryID in (select EntryID from FormulaEntry where FormulaGUID in (" + mine + "))");
            db.Execute("delete from FormulaEntry where FormulaGUID in (" + mine + ")");
            db.Execute("delete from Formula where FormulaCode like 'I12-%'");
            db.Execute("delete from WorkOrder where WorkOrderNo like 'I12-%'");
            db.Execute("delete from WorkOrderBatch where WorkOrderNo like 'I12-%'");
            db.Execute("delete from Bucket where MachineCode in ('I12', 'I12X')");
            db.Execute("delete from MaterialBarcode where Barcode like 'I12-%'");
            db.Execute("delete from BucketStockRecord where BucketNo like 'I12-%'");
            db.Execute("delete from AlarmLog where AlarmNote like 'I12-%'");
            mes.Execute("delete from MES_BatchComplete where WorkOrderNo like 'I12-%'");
        }

        public void Dispose()
        {
            db.Execute("delete from WorkOrder where WorkOrderNo like 'I12-%'");
        }

        /// <summary>
        /// Every order uses I12-F1 with a target of 8 batches and 3 finished. The creation date is
        /// passed as text for the database to convert.
        /// </summary>
        private void Order(string no, int state, int sortNo, string created = "2020-01-01")
        {
            db.Execute("insert into WorkOrder (WorkOrderNo, FormulaCode, TargetBatchNum, FinishBatchNum, OrderState, SortNo, CreateTime) values (@p0, 'I12-F1', 8, 3, @p1, @p2, @p3)", no, state, sortNo, created);
        }

        /// <summary>
        /// Only I12- rows are kept, and the named columns are joined with spaces. For example,
        /// "WorkOrderNo,JumpState" yields "I12-J1 1".
        /// </summary>
        private static string[] Mine(DataTable dt, string columns = "WorkOrderNo")
        {
            return dt.Rows.Cast<DataRow>().Where(r => r["WorkOrderNo"].ToString().StartsWith("I12-"))
                .Select(r => string.Join(" ", columns.Split(',').Select(c => r[c].ToString()))).ToArray();
        }

        /// <summary>Buckets of I12 (07 holds M1 with stock 10 kg, 30 holds M3), one of another machine holding M2.</summary>
        private void Buckets()
        {
            // Bucket I12-05 belongs to machine I12X, so material I12-M2 is held only outside I12.
            db.Execute("insert into Bucket (BucketNo, MachineCode, PartNo, Stock) values ('I12-07', 'I12', 'I12-M1', 10), ('I12-30', 'I12', 'I12-M3', 0), ('I12-05', 'I12X', 'I12-M2', 0)");
        }

        private void Barcode(string barcode, string material, int state, int expiresInDays)
        {
            // Each barcode carries 2.5 kg. The expiry is counted from today, so a value of 0
            // expires today and -1 expired yesterday.
            db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, UnitBarcodeWeight, ExpirationDate, BarcodeState) values (@p0, @p1, 2.5, @p2, @p3)", barcode, material, DateTime.Today.AddDays(expiresInDays), state);
        }

        /// <summary>I12-F1 (approved): M1 on bucket I12-07 with params, M3 on I12-08 without; I12-F2 not approved.</summary>
        private void Formulas()
        {
            db.Execute("insert into Formula (GUID, FormulaCode, FormulaName, FormulaVersion, MachineCode, ReviewState) values ('I12-G1', 'I12-F1', 'One', 'V1', 'I12', 1), ('I12-G2', 'I12-F2', 'Two', 'V1', 'I12', 0)");
            db.Transaction(t =>
            {
                t.Execute("insert into FormulaEntry (FormulaGUID, MaterialNo, BucketNo, MaterialWeight) values ('I12-G1', 'I12-M1', 'I12-07', 0.5)");
                t.Execute("insert into FormulaParam (EntryID, Speed1, Speed2, Speed3, Inching, DropDiff, Tolerance) values (last_insert_id(), 0.9, 0.5, 0.3, 0.1, 0.05, 0.02)");
            });
            // This entry is inserted outside the transaction and gets no FormulaParam row. Its
            // bucket I12-08 is not created by Buckets.
            db.Execute("insert into FormulaEntry (FormulaGUID, MaterialNo, BucketNo, MaterialWeight) values ('I12-G1', 'I12-M3', 'I12-08', 0.25)");
        }

        [Fact]
        public void Work_order_list_gives_the_unfinished_orders_by_sort_then_creation()
        {
            // State 3 is left out of the list. L1 comes first on the lowest SortNo, and L2 and L3
            // share a SortNo, so they are ordered by CreateTime. BatchNum shows 8, the
            // TargetBatchNum that Order writes.
            Order("I12-L3", 1, -1000000, "2020-01-02");
            Order("I12-L2", 2, -1000000, "2020-01-01");
            Order("I12-L1", 1, -1000001, "2020-01-03");
            Order("I12-L0", 3, -1000002);
            Assert.Equal(new[] { "I12-L1 8 I12-F1 1", "I12-L2 8 I12-F1 2", "I12-L3 8 I12-F1 1" },
                Mine(bll.GetWorkOrderList(), "WorkOrderNo,BatchNum,FormulaCode,OrderState"));
        }

        [Fact]
        public void Switch_needs_a_running_first_order_with_a_waiting_one_behind_and_moves_that_one_before_it()
        {
            // With J0 (state 1) at the front, switching is refused. Once it is deleted, J1 (state
            // 2) leads with the state-1 order J2 behind it, and switching is allowed.
            Order("I12-J0", 1, -2000003);
            Order("I12-J1", 2, -2000002);
            Order("I12-J2", 1, -2000001);
            Order("I12-J3", 1, -2000000);
            Assert.False(bll.CanJumpOrderQueue());
            db.Execute("delete from WorkOrder where WorkOrderNo='I12-J0'");
            Assert.True(bll.CanJumpOrderQueue());

            // The switch puts J2 ahead of J1 and marks J1's JumpState as 1. After that, a further
            // switch is refused.
            bll.UpdateJumpState("I12-J1");
            Assert.Equal(new[] { "I12-J2", "I12-J1", "I12-J3" }, Mine(bll.GetWorkOrderList()));
            Assert.Equal(new[] { "I12-J1 1", "I12-J2 0", "I12-J3 0" }, Mine(db.Query("select WorkOrderNo, JumpState from WorkOrder where WorkOrderNo like 'I12-%' order by WorkOrderNo"), "WorkOrderNo,JumpState"));
            Assert.False(bll.CanJumpOrderQueue());
        }

        /// <summary>
        /// The refused case points the "AutoScale" connection string at a closed loopback port in memory only (the
        /// config file is untouched) and puts it back in finally; ConnectionStringSettings is read-only once loaded,
        /// so its read-only flag is lifted by reflection for that time.
        /// </summary>
        [Fact]
        public void TestDBConn_sets_the_flag_and_does_not_throw_on_a_refused_connection()
        {
            bll.TestDBConn();
            Assert.True(Common.Mtd.DatabaseConnectionOK);

            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["AutoScale"];
            // Two private field names are tried, and whichever the running ConfigurationElement
            // has is used. Without it, setting ConnectionString on the loaded settings would
            // throw.
            FieldInfo readOnly = typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic)
                ?? typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            string good = cs.ConnectionString;
            readOnly.SetValue(cs, false);
            try
            {
                cs.ConnectionString = "Server=127.0.0.1;Port=1;Database=autoscale;User ID=autoscale;Password=autoscale";
                bll.TestDBConn();
                Assert.False(Common.Mtd.DatabaseConnectionOK);
            }
            finally
            {
                cs.ConnectionString = good;
                readOnly.SetValue(cs, true);
            }
            // The last call shows the flag returns to true once the working connection string is
            // back.
            bll.TestDBConn();
            Assert.True(Common.Mtd.DatabaseConnectionOK);
        }

        [Fact]
        public void Menu_levels_are_read_as_the_menu_reads_them()
        {
            // The menu table is filtered the same way the menu reads it, and mFactoryParaConf is
            // expected at level 9.
            DataView dv = new DataView(bll.GetMenuLevel());
            dv.RowFilter = "MenuName='mFactoryParaConf'";
            Assert.Equal(9, int.Parse(dv[0]["LevelID"].ToString()));
        }

        /// <summary>
        /// An accepted barcode returns the number of the bucket that holds its material, for
        /// example 7 for I12-07. A refused one returns a code in the 90s.
        /// </summary>
        [Theory]
        [InlineData("I12-B1", "I12-M1", 0, 30, 7)]   // its material is in bucket I12-07
        [InlineData("I12-B1", "I12-M1", 0, 0, 7)]    // expires today: still good
        [InlineData("I12-B1", "I12-M1", 2, 30, 91)]  // used
        [InlineData("I12-B1", "I12-M1", 1, 30, 91)]  // already fed into a bucket
        [InlineData("I12-B1", "I12-M1", 0, -1, 91)]  // expired
        [InlineData("I12-B1", "I12-M2", 0, 30, 92)]  // only another machine's bucket holds it
        [InlineData("I12-B1", "I12-M3", 0, 30, 94)]  // bucket I12-30 is not one of the 24
        [InlineData("I12-B9", "I12-M1", 0, 30, 93)]  // unknown barcode
        public void IsValidBarcode_gives_the_bucket_or_the_refusal_code(string scanned, string material, int state, int expiresInDays, int code)
        {
            Buckets();
            Barcode("I12-B1", material, state, expiresInDays);
            Assert.Equal(code, bll.IsValidBarcode(scanned));
        }

        [Fact]
        public void A_scanned_barcode_goes_into_its_bucket_and_a_refused_scan_is_logged()
        {
            Buckets();
            Barcode("I12-B1", "I12-M1", 0, 30);
            // Feeding the barcode marks it state 1 on I12-07 and raises the stock from 10 to 12.5
            // kg. It also writes one BucketStockRecord holding the before and after stock, so the
            // same barcode then validates as 91.
            bll.AddBarcodeToBucket(new MaterialBarcodeModel { Barcode = "I12-B1", op1 = "I12-op" });
            // The alarm row is stored with the code, message and group as given, and the test
            // finds it by its note.
            bll.AddAlarmLog(new AlarmModel { AlarmCode = "93", AlarmMsg = "A082", AlarmNote = "I12-B9", AlarmGroup = "E3" });

            DataRow b = db.Query("select BarcodeState, BucketNo, op1, FeedinTime from MaterialBarcode where Barcode='I12-B1'").Rows[0];
            Assert.Equal("1 I12-07 I12-op", string.Join(" ", b["BarcodeState"], b["BucketNo"], b["op1"]));
            Assert.True(((DateTime)b["FeedinTime"]) > DateTime.Now.AddMinutes(-5));
            Assert.Equal(12.5m, db.Scalar("select Stock from Bucket where MachineCode='I12' and BucketNo='I12-07'"));
            DataRow r = db.Query("select * from BucketStockRecord where BucketNo like 'I12-%'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "I12-07", "I12-M1", 1, 2.5m, 10m, 12.5m, "I12-B1", "I12-op" },
                new[] { r["BucketNo"], r["PartNo"], r["RecordType"], r["Qty"], r["StockBefore"], r["StockAfter"], r["Barcode"], r["op1"] });
            Assert.Equal(91, bll.IsValidBarcode("I12-B1"));
            DataRow a = db.Query("select AlarmCode, AlarmMsg, AlarmGroup from AlarmLog where AlarmNote='I12-B9'").Rows.Cast<DataRow>().Single();
            Assert.Equal("93 A082 E3", string.Join(" ", a.ItemArray));
        }

        [Fact]
        public void Feeding_a_fed_or_used_barcode_again_changes_nothing()
        {
            Buckets();
            Barcode("I12-B1", "I12-M1", 0, 30);
            Barcode("I12-B2", "I12-M1", 2, 30);
            bll.AddBarcodeToBucket(new MaterialBarcodeModel { Barcode = "I12-B1", op1 = "I12-op" });
            bll.AddBarcodeToBucket(new MaterialBarcodeModel { Barcode = "I12-B1", op1 = "I12-op2" });
            bll.AddBarcodeToBucket(new MaterialBarcodeModel { Barcode = "I12-B2", op1 = "I12-op2" });

            Assert.Equal(12.5m, db.Scalar("select Stock from Bucket where MachineCode='I12' and BucketNo='I12-07'"));
            Assert.Equal("I12-B1", db.Query("select Barcode from BucketStockRecord where BucketNo like 'I12-%'").Rows.Cast<DataRow>().Single()["Barcode"]);
            Assert.Equal(new[] { "I12-B1 1 I12-op", "I12-B2 2 " }, db.Query("select Barcode, BarcodeState, op1 from MaterialBarcode where Barcode like 'I12-%' order by Barcode")
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        /// <summary>
        /// Only the approved I12-F1 is listed. Pressing OK with no entry selected shows a message
        /// and does not raise FormulaChoosed. After an entry is chosen, the event carries its
        /// values as stored in kg, together with its ParamID.
        /// </summary>
        [Fact]
        public void Choose_formula_lists_approved_formulas_and_hands_on_the_chosen_entry_in_kg()
        {
            Formulas();
            FormulaEntryParamModel chosen = null;
            frm_ManualChooseFormula f = new frm_ManualChooseFormula();
            f.FormulaChoosed += fe => chosen = fe;
            Ui.Show(f, () =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dgvFormula"), e = Ui.Get<DataGridView>(f, "dgvEntry");
                Assert.Equal(new[] { "I12-F1" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FormulaCode"].Value.ToString()));
                g.CurrentCell = g.Rows[0].Cells["FormulaCode"];
                Assert.Equal(new[] { "I12-M1", "I12-M3" }, e.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MaterialNo"].Value.ToString()));
                e.ClearSelection();
                Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "请选择配方原料" }, Ui.Messages);
                Assert.Null(chosen);
                e.CurrentCell = e.Rows[0].Cells["MaterialNo"];
                Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
            });
            Assert.Equal(db.Scalar("select ParamID from FormulaParam p join FormulaEntry e on e.EntryID=p.EntryID where e.FormulaGUID='I12-G1'"), chosen.ParamID);
            Assert.Equal("I12-F1 I12-07 I12-M1", string.Join(" ", chosen.FormulaCode, chosen.BucketNo, chosen.MaterialNo));
            Assert.Equal(new[] { 0.5m, 0.9m, 0.5m, 0.3m, 0.1m, 0.05m, 0.02m },
                new[] { chosen.MaterialWeight, chosen.Speed1, chosen.Speed2, chosen.Speed3, chosen.Inching, chosen.DropDiff, chosen.Tolerance });
        }

        /// <summary>
        /// Bucket 7's entry shows its stored 0.5 kg and 0.9 as 500.0 and 900.0. Bucket 8's entry
        /// has no params, so it shows 0.0. Values typed as 100 to 600 are saved as 0.1 to 0.6.
        /// </summary>
        [Theory]
        [InlineData(7)]  // the entry has params: updated
        [InlineData(8)]  // the entry has none: created
        public void Modify_parameter_saves_the_params_of_the_orders_entry_on_the_bucket(int bucket)
        {
            Formulas();
            Order("I12-MO1", 3, 0);
            int raised = 0;
            frm_ModifyParameter f = new frm_ModifyParameter("I12-MO1", bucket);
            f.FinishUpdate += () => raised++;
            Ui.Show(f, () =>
            {
                Assert.Equal(bucket == 7 ? "I12-M1 500.0 900.0" : "I12-M3 250.0 0.0", string.Join(" ", new[] { "txtMaterialNo", "txtMaterialWeight", "txtSpeed1" }.Select(n => Ui.Get<TextBox>(f, n).Text)));
                string[] boxes = { "txtSpeed1", "txtSpeed2", "txtSpeed3", "txtInching", "txtDropDiff", "txtTolerance" };
                for (int i = 0; i < boxes.Length; i++) Ui.Get<TextBox>(f, boxes[i]).Text = (100 * (i + 1)).ToString();
                // A non-numeric Inching makes the first save fail with a message and no write.
                // FinishUpdate is therefore raised once, for the second save only.
                Ui.Get<TextBox>(f, "txtInching").Text = "abc";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "请输入正确格式的参数值" }, Ui.Messages);
                Ui.Get<TextBox>(f, "txtInching").Text = "400";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Equal(1, raised);
            // Single checks that bucket 8 gets exactly one new param row and that bucket 7's
            // existing row is updated rather than duplicated.
            DataRow p = db.Query("select p.* from FormulaParam p join FormulaEntry e on e.EntryID=p.EntryID where e.FormulaGUID='I12-G1' and e.BucketNo=@p0", "I12-0" + bucket).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 0.1m, 0.2m, 0.3m, 0.4m, 0.5m, 0.6m }, new[] { p["Speed1"], p["Speed2"], p["Speed3"], p["Inching"], p["DropDiff"], p["Tolerance"] });
        }

        [Fact]
        public void Modify_parameter_refuses_a_bucket_the_orders_formula_does_not_use()
        {
            Formulas();
            Order("I12-MO1", 3, 0);
            // Formula I12-F1 has no entry on bucket 9, so the form shows a message naming the
            // bucket and disables Save.
            frm_ModifyParameter f = new frm_ModifyParameter("I12-MO1", 9);
            Ui.Show(f, () => Assert.False(Ui.Get<Button>(f, "btnSave").Enabled));
            Assert.Equal(new[] { "此工单的配方在料桶9上没有原料" }, Ui.Messages);
        }

        [Fact]
        public void A_completed_batch_is_written_to_the_MES_once()
        {
            // Two batch weights are seeded locally. The MES rows must take these weights and
            // machine ID I12.
            db.Execute("insert into WorkOrderBatch (WorkOrderNo, Batch, BatchWeight) values ('I12-MES1', 1, 1.25), ('I12-MES1', 2, 1.5)");
            Class1 c = new Class1();
            c.MicroScale_BatchComplete("I12-MES1", 1);
            c.MicroScale_BatchComplete("I12-MES1", 2);
            // Reporting batch 1 again must not add a second MES row.
            c.MicroScale_BatchComplete("I12-MES1", 1);
            DataTable dt = mes.Query("select Batch, BatchWeight, MachineID from MES_BatchComplete where WorkOrderNo='I12-MES1' order by Batch");
            // The weight is formatted invariantly with "0.##" so that trailing decimal places from
            // the MES column do not affect the comparison.
            Assert.Equal(new[] { "1 1.25 I12", "2 1.5 I12" }, dt.Rows.Cast<DataRow>().Select(r => r["Batch"] + " " + ((decimal)r["BatchWeight"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + " " + r["MachineID"]));
        }
    }
}
