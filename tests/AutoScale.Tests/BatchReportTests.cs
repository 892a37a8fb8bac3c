/*
 * Drives frm_Rpt_BatchReport against the database. Report reseeds the I5- rows and gives the new
 * form to Ui.Show with a callback. That callback runs Steps, which sets the date pickers and
 * filters and calls the query handler. When an order is given, Steps selects that order row and
 * then the batch row before the test's own checks run on the open form. Selecting an order and
 * batch fills the weighing, formula, alarm and trace grids, which Print and Export then use.
 * InDialog and Descendants let a test act inside the modal column-choice and save dialogs that the
 * print settings and export buttons open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoScale.BLL.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using Xunit;

namespace AutoScale.Tests
{
    public class BatchReportTests
    {
        // I5-WO1 (I5-F1): batch 1 on 2003-07-13 08:00, batch 2 at 23:59:30; I5-WO2 (I5-F2): batch at 2003-07-14 00:00;
        // I5-WO3 (I5-F1): batch on 2003-07-20.
        static void Seed()
        {
            DBHelper db = new DBHelper();
            // FormulaParam rows carry only an EntryID, so they are deleted through their I5-
            // entries before those entries go; deleted after, they would be left behind.
            db.Execute("delete from FormulaParam where EntryID in (select EntryID from FormulaEntry where FormulaGUID like 'I5-%')");
            // Each string completes "delete from Table where Column like 'I5-%'", so one loop
            // clears every other seeded table.
            foreach (string sql in new[] { "FormulaEntry where FormulaGUID", "Formula where GUID", "Part where PartNo", "WorkOrder where WorkOrderNo",
                "WorkOrderBatch where WorkOrderNo", "WeighingRecord where WorkOrderNo", "AlarmLog where AlarmNote", "MaterialBarcode where Barcode" })
                db.Execute("delete from " + sql + " like 'I5-%'");
            db.Execute("insert into Part (PartNo, PartName) values ('I5-M1', 'I5 sugar'), ('I5-M2', 'I5 salt')");
            // MaterialTotalWeight is in kg: 0.3 for I5-F1 shows as 300 g in the order grid.
            db.Execute("insert into Formula (GUID, FormulaCode, FormulaName, MaterialTotalWeight) values ('I5-G1', 'I5-F1', 'I5 one', 0.3), ('I5-G2', 'I5-F2', 'I5 two', 0.5)");
            db.Execute("insert into FormulaEntry (FormulaGUID, MaterialNo, BucketNo, MaterialWeight) values ('I5-G1', 'I5-M1', '1', 0.1), ('I5-G1', 'I5-M2', '2', 0.2)");
            // Only I5-F1's two entries get parameters; Speed2 5 appears as 5000 in the formula
            // grid.
            db.Execute("insert into FormulaParam (EntryID, Speed2, Tolerance) select EntryID, 5, 0.002 from FormulaEntry where FormulaGUID='I5-G1'");
            db.Execute("insert into WorkOrder (WorkOrderNo, FormulaCode, TargetBatchNum, FinishBatchNum, OrderState, FormDate) values" +
                " ('I5-WO1', 'I5-F1', 10, 2, 2, '2003-07-13'), ('I5-WO2', 'I5-F2', 4, 1, 2, '2003-07-14'), ('I5-WO3', 'I5-F1', 3, 1, 2, '2003-07-20')");
            // Batch 2 of I5-WO1 at 23:59:30 and I5-WO2's batch at 00:00 the next day sit on either
            // side of a day boundary, which the range tests rely on.
            db.Execute("insert into WorkOrderBatch (WorkOrderNo, Batch, BatchWeight, Barcode, op1, CreateTime) values" +
                " ('I5-WO1', 1, 0.3, 'I5-B11', 'op', '2003-07-13 08:00'), ('I5-WO1', 2, 0.31, 'I5-B12', 'op', '2003-07-13 23:59:30')," +
                " ('I5-WO2', 1, 0.5, 'I5-B21', 'op', '2003-07-14 00:00'), ('I5-WO3', 1, 0.3, 'I5-B31', 'op', '2003-07-20 10:00')");
            // Batch 2's I5-M1 weighing is 0.11 kg and flagged as an error; the weighing, print and
            // export tests read it back as 110 g and true.
            db.Execute("insert into WeighingRecord (WorkOrderNo, Batch, MaterialNo, ChannelNo, WeighingValue, IsError, CreateTime) values" +
                " ('I5-WO1', 1, 'I5-M1', '1', 0.1, 0, '2003-07-13 07:59'), ('I5-WO1', 1, 'I5-M2', '2', 0.2, 0, '2003-07-13 07:59')," +
                " ('I5-WO1', 2, 'I5-M1', '1', 0.11, 1, '2003-07-13 23:59'), ('I5-WO1', 2, 'I5-M2', '2', 0.2, 0, '2003-07-13 23:59')");
            // Notes are the order number plus a four-digit batch: I5-WO10002 is batch 2 of I5-WO1
            // and is shown, while I5-WO10001 belongs to batch 1 and I5-WO12 lacks the padding, so
            // neither appears for batch 2.
            db.Execute("insert into AlarmLog (AlarmTime, AlarmCode, AlarmMsg, AlarmNote) values ('2003-07-13 23:58', 'E1', 'I5 over', 'I5-WO10002')," +
                " ('2003-07-13 07:58', 'E2', 'I5 batch one', 'I5-WO10001'), ('2003-07-13 23:58', 'E3', 'I5 unpadded', 'I5-WO12')");
            // Three feeds of I5-M1 at different times let the trace test pick the one fed last
            // before the weighing; I5-M2 gets no barcode at all.
            db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, UnitBarcodeWeight, BarcodeState, op1, FeedinTime) values" +
                " ('I5-C1', 'I5-M1', 5, 2, 'feeder', '2003-07-12 10:00'), ('I5-C2', 'I5-M1', 5, 1, 'feeder', '2003-07-13 09:00'), ('I5-C3', 'I5-M1', 5, 1, 'feeder', '2003-07-14 09:00')");
        }

        /// <summary>
        /// Keeps only seeded I5- values, so other rows in the same tables do not disturb the
        /// expected lists.
        /// </summary>
        static string[] Rows(DataGridView dgv, string column)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).Where(s => s.StartsWith("I5-")).ToArray();
        }

        /// <summary>Opens the report as the menu does, queries the range and selects the order and batch when given.</summary>
        static void Report(string from, string to, string wo, int batch, Action<frm_Rpt_BatchReport> steps, string orderFilter = "", string formula = "")
        {
            // Seed runs on every call, so a test that opens the report twice starts each run from
            // the same rows.
            Seed();
            Common.Mtd.Language = "I5";
            frm_Rpt_BatchReport f = new frm_Rpt_BatchReport();
            Ui.Show(f, () =>
            {
                try { Steps(f, from, to, wo, batch, steps, orderFilter, formula); }
                finally
                {
                    // Mono's DataGridView.Dispose clears the selection and so raises SelectionChanged on a closed form.
                    foreach (string g in new[] { "dgvWO", "dgvBatch" })
                        Ui.Get<DataGridView>(f, g).SelectionChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, g + "_SelectionChanged");
                }
            });
        }

        /// <summary>
        /// The range and filters are set before the query handler runs, since the query reads them;
        /// the order row is selected before the batch row because the batch grid is filled from the
        /// selected order.
        /// </summary>
        static void Steps(frm_Rpt_BatchReport f, string from, string to, string wo, int batch, Action<frm_Rpt_BatchReport> steps, string orderFilter, string formula)
        {
            Ui.Get<DateTimePicker>(f, "dtpFrom").Value = DateTime.Parse(from);
            Ui.Get<DateTimePicker>(f, "dtpTo").Value = DateTime.Parse(to);
            Ui.Get<TextBox>(f, "txtWorkOrderNo").Text = orderFilter;
            Ui.Get<ComboBox>(f, "cbFormulaCode").Text = formula;
            Ui.Call(f, "btnQuery_Click", null, EventArgs.Empty);
            if (wo != null)
            {
                DataGridView dgvWO = Ui.Get<DataGridView>(f, "dgvWO"), dgvBatch = Ui.Get<DataGridView>(f, "dgvBatch");
                // Setting CurrentCell moves the selection and so raises the grid's
                // SelectionChanged, which fills the dependent grids as a click would.
                dgvWO.CurrentCell = dgvWO.Rows.Cast<DataGridViewRow>().First(r => r.Cells["WorkOrderNo"].Value.ToString() == wo).Cells[0];
                dgvBatch.CurrentCell = dgvBatch.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Batch"].Value.ToString() == batch.ToString()).Cells[0];
            }
            steps(f);
        }

        [Fact]
        public void Selecting_order_and_batch_shows_its_weighing_records()
        {
            Report("2003-07-13 00:00", "2003-07-13 23:59", "I5-WO1", 2, f =>
            {
                // The first seeded day holds both batches of I5-WO1.
                Assert.Equal(new[] { "1", "2" }, Ui.Get<DataGridView>(f, "dgvBatch").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Batch"].Value.ToString()));
                DataGridView dgv = Ui.Get<DataGridView>(f, "dgvWeighing");
                Assert.Equal(new[] { "I5-M1", "I5-M2" }, Rows(dgv, "MaterialNo"));
                Assert.Equal("I5 sugar", dgv.Rows[0].Cells["PartName"].Value);
                // The stored 0.11 kg shows as 110 g; IsError 1 and 0 come back as true and false.
                Assert.Equal(110m, dgv.Rows[0].Cells["WeighingValue"].Value);
                Assert.Equal(true, dgv.Rows[0].Cells["IsError"].Value);
                Assert.Equal(false, dgv.Rows[1].Cells["IsError"].Value);
                Assert.Equal(new[] { "I5-M1", "I5-M2" }, Rows(Ui.Get<DataGridView>(f, "dgvFormula"), "MaterialNo3"));
                // Formula parameters are scaled the same way: Speed2 5 shows as 5000.
                Assert.Equal(5000m, Ui.Get<DataGridView>(f, "dgvFormula").Rows[0].Cells["Speed2"].Value);
            });
            Assert.Empty(Ui.Messages);
        }

        /// <summary>
        /// Cases in order: the first day alone gives I5-WO1, since its 23:59:30 batch counts but
        /// I5-WO2's midnight batch does not; the full span gives all three; from the next midnight
        /// on, I5-WO2 is in and I5-WO3, on the last day, is out; formula I5-F1 keeps I5-WO1 and
        /// I5-WO3; the order filter keeps I5-WO2.
        /// </summary>
        [Theory]
        [InlineData("2003-07-13 00:00", "2003-07-13 23:59", "", "", "I5-WO1")]
        [InlineData("2003-07-13 00:00", "2003-07-20 23:59", "", "", "I5-WO1 I5-WO2 I5-WO3")]
        [InlineData("2003-07-14 00:00", "2003-07-19 23:59", "", "", "I5-WO2")]
        [InlineData("2003-07-13 00:00", "2003-07-20 23:59", "", "I5-F1", "I5-WO1 I5-WO3")]
        [InlineData("2003-07-13 00:00", "2003-07-20 23:59", "I5-WO2", "", "I5-WO2")]
        public void Orders_are_those_with_a_batch_in_the_range_and_filters(string from, string to, string order, string formula, string expected)
        {
            Report(from, to, null, 0, f =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(f, "dgvWO");
                Assert.Equal(expected, string.Join(" ", Rows(dgv, "WorkOrderNo")));
                DataGridViewRow wo1 = dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["WorkOrderNo"].Value.ToString() == "I5-WO1");
                // With the range ending on the first day, I5-WO1 shows FormulaWt 0.3 kg as 300,
                // OrderWeight 300 x 10 = 3000, and BatchTotalWeight 300 + 310 = 610 over 2
                // finished batches; the 23:59:30 batch counts although the range ends at 23:59.
                if (wo1 != null && to.StartsWith("2003-07-13"))
                {
                    // totals in grams: formula weight x target batches, and the batches completed in the range
                    Assert.Equal(new object[] { "I5 one", 300m, 3000m, 610m, 10, 2 },
                        new[] { "FormulaName", "FormulaWt", "OrderWeight", "BatchTotalWeight", "OrderBatch", "FinishBatchNum" }.Select(c => wo1.Cells[c].Value));
                }
            }, order, formula);
        }

        [Fact]
        public void Date_range_list_comes_from_WordBank_and_sets_the_pickers()
        {
            Report("2003-07-13 00:00", "2003-07-13 23:59", null, 0, f =>
            {
                ComboBox cb = Ui.Get<ComboBox>(f, "cbDateRange");
                Assert.Equal(3, cb.Items.Count);
                // The formula list starts with an empty code, the same empty text Steps uses when
                // no formula filter is wanted.
                Assert.Equal("", Ui.Get<ComboBox>(f, "cbFormulaCode").Items.Cast<DataRowView>().First()["FormulaCode"]);
                // Value 7 spans seven days ending today: from midnight six days back to 23:59:59
                // today.
                cb.SelectedValue = "7";
                Assert.Equal(DateTime.Today.AddDays(-6), Ui.Get<DateTimePicker>(f, "dtpFrom").Value);
                Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), Ui.Get<DateTimePicker>(f, "dtpTo").Value);
            });
        }

        [Fact]
        public void Alarm_and_trace_grids_hold_the_batch_rows()
        {
            Report("2003-07-13 00:00", "2003-07-13 23:59", "I5-WO1", 2, f =>
            {
                DataGridView alarm = Ui.Get<DataGridView>(f, "dgvAlarm");
                Assert.Equal(new[] { "E1" }, alarm.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AlarmCode"].Value.ToString()));
                DataGridView trace = Ui.Get<DataGridView>(f, "dgvTrace");
                // the barcode of the material fed last before the weighing; a material without one still shows
                Assert.Equal(new[] { "I5-C2", "" }, trace.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MaterialBarcode"].Value.ToString()));
                Assert.Equal("feeder", trace.Rows[0].Cells["FeedinOP"].Value);
            });
        }

        [Fact]
        public void Print_writes_only_the_chosen_columns_and_refuses_an_empty_choice()
        {
            // The print file is written under a print folder of the current directory, so the test
            // switches to a fresh temp folder and restores and deletes it in finally.
            string dir = Path.Combine(Path.GetTempPath(), "i5print" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Report("2003-07-13 00:00", "2003-07-13 23:59", "I5-WO1", 2, f =>
                {
                    bool? chosen = null;
                    InDialog(d => d is frm_Rpt_WorkOrderBatch_ChooseColumn, c =>
                    {
                        ((frm_Rpt_WorkOrderBatch_ChooseColumn)c).ChooseColumnCompleted += cols => chosen = true;
                        CheckedListBox clb = Ui.Get<CheckedListBox>(c, "clbColumns");
                        // With every column unchecked, OK must refuse and not raise
                        // ChooseColumnCompleted; checking columns 0 and 3 afterwards lets the
                        // second OK through.
                        for (int i = 0; i < clb.Items.Count; i++) clb.SetItemChecked(i, false);
                        Ui.Call(c, "btnOK_Click", null, EventArgs.Empty);
                        Assert.Null(chosen);
                        clb.SetItemChecked(0, true);
                        clb.SetItemChecked(3, true);
                        Ui.Call(c, "btnOK_Click", null, EventArgs.Empty);
                    }, () => Ui.Call(f, "btnPrintSettings_Click", null, EventArgs.Empty));
                    Assert.True(chosen);
                    Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
                });
                // The one message expected is the refusal of the empty column choice.
                Assert.Equal(new[] { "请至少选择一列" }, Ui.Messages);
                string[] lines = File.ReadAllLines(Directory.GetFiles(Path.Combine(dir, "print")).Single());
                Assert.Equal("微磅批次报表", lines[0]);
                Assert.Equal("工单号：I5-WO1  批次：2  配方：I5-F1", lines[1]);
                Assert.StartsWith("生产时间：", lines[2]);
                // After three heading lines come the two chosen columns, material number and
                // weight in grams with six decimals: 0.11 kg prints as 110.000000.
                Assert.Equal(new[] { "原料编号\t重量(g)", "I5-M1\t110.000000", "I5-M2\t200.000000" }, lines.Skip(3));

                // a range without orders leaves nothing to print
                Report("1990-01-01 00:00", "1990-01-01 23:59", null, 0, f => Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty));
                // A range without orders gives one refusal message and writes no second file.
                Assert.Equal(new[] { "没有可打印的数据" }, Ui.Messages);
                Assert.Single(Directory.GetFiles(Path.Combine(dir, "print")));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Export_writes_an_xml_file_that_reads_back_with_the_rows()
        {
            string path = Path.Combine(Path.GetTempPath(), "i5export" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Report("2003-07-13 00:00", "2003-07-13 23:59", "I5-WO1", 2, f =>
                {
                    // The save dialog is matched by its type name alone; once the action has run,
                    // InDialog closes it if it is still visible.
                    InDialog(d => d.GetType().Name == "DialogForm", d =>
                    {
                        // the save dialog offers the name made of title, tab and order/batch; a full path is typed instead
                        Descendants(d).OfType<ComboBox>().First(x => x.Text == "微磅批次报表-数据导出-称量-工单号[I5-WO1]-批次[2]").Text = path;
                        Descendants(d).OfType<Button>().First(x => x.Text == "Save").PerformClick();
                    }, () => Ui.Call(f, "btnExport_Click", null, EventArgs.Empty));
                });
                // One success message, and the XML holds the weighing grid: two materials, 110 g
                // for I5-M1, error flag true.
                Assert.Equal(new[] { "导出成功" }, Ui.Messages);
                DataTable back = new DataTable();
                back.ReadXml(path);
                Assert.Equal(new[] { "I5-M1", "I5-M2" }, back.Rows.Cast<DataRow>().Select(r => r["MaterialNo"]));
                Assert.Equal(110m, back.Rows[0]["WeighingValue"]);
                Assert.Equal(true, back.Rows[0]["IsError"]);
                // Exporting into a folder that does not exist returns false instead of throwing.
                Assert.False(new B_BatchReport().Export(Path.Combine(path, "no", "x.xml"), back));
            }
            finally
            {
                // File.Delete does nothing when the file was never written, so this cleanup holds
                // even after an early failure.
                File.Delete(path);
            }
        }

        /// <summary>Runs open, which shows a modal dialog, and acts in that dialog once it is up; a failure closes it and is thrown after.</summary>
        static void InDialog(Func<Form, bool> match, Action<Form> act, Action open)
        {
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread inside the dialog's modal loop, so it
            // can look for the dialog every 50 ms while open() is still blocked.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (d == null) return;
                // Stopped before acting, so a slow action is not entered again on the next tick.
                t.Stop();
                try { act(d); }
                catch (Exception ex) { failure = ex; }
                // A failure is kept rather than thrown into the message loop, and the dialog is
                // closed so that open() returns.
                if (d.Visible) d.Close();
            };
            t.Start();
            try { open(); }
            finally { t.Stop(); t.Dispose(); }
            // The failure is rethrown only after open() has returned and the timer is disposed,
            // with the original as inner exception.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Yields every nested control depth first, each parent before its children, so controls
        /// inside panels of a dialog are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Descendants(x)) yield return y;
            }
        }
    }
}
