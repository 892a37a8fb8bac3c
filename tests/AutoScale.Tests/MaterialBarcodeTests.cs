/*
 * Drives the material-barcode screens and the B_MaterialBarcode class against the live tables,
 * covering query filters, adding, deleting, CSV import and fetching rows from the MES connection.
 * Every test first calls Seed, which wipes all barcodes starting with I4- and inserts its own
 * known rows, so a result never depends on which test ran before. Form work happens inside a
 * Ui.Show callback that copies grid contents, colours and labels into locals. The assertions run
 * after the callback returns, against those locals, Ui.Messages and fresh database reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoScale.BLL.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using Xunit;

namespace AutoScale.Tests
{
    public class MaterialBarcodeTests
    {
        /// <summary>
        /// Default connection, holding MaterialBarcode, Part and SysLanguage.
        /// </summary>
        private static readonly DBHelper db = new DBHelper();
        /// <summary>
        /// Second connection, used only for the MES_MaterialBarcode rows in the fetch test.
        /// </summary>
        private static readonly DBHelper mes = new DBHelper(DBHelper.MES);

        // Fresh I4 rows: the part I4-P1 and barcodes (barcode, state, kg, days ago).
        private static void Seed(params object[][] barcodes)
        {
            // MachineID decides which MES rows the fetch test expects to be taken: I4 rows are
            // taken and I4X rows are not. Language picks the SysLanguage text that the delete test
            // seeds for W0082.
            Common.Mtd.MachineID = "I4";
            Common.Mtd.Language = "I4";
            // Removes every I4- barcode, including rows left by Add, Import or a fetch in an
            // earlier run, before the new seed rows go in.
            db.Execute("delete from MaterialBarcode where Barcode like 'I4-%'");
            // The insert ignore keeps an existing part row, so seeding again does not fail on a
            // duplicate key.
            db.Execute("insert ignore into Part (PartNo, PartName) values ('I4-P1', 'I4 part')");
            // Each array binds by position to @p0..@p3 as barcode, state, kg and days back from
            // now. For example, {"I4-B3", 2, 5m, 10} makes a state-2 row created ten days ago.
            foreach (object[] b in barcodes)
                db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, BarcodeState, UnitBarcodeWeight, CreateTime) values (@p0, 'I4-P1', @p1, @p2, now() - interval @p3 day)", b);
        }

        private static object State(string barcode)
        {
            // Gives null when the barcode row is absent, which later tests use to prove a row was
            // removed or never written.
            return db.Scalar("select BarcodeState from MaterialBarcode where Barcode=@p0", barcode);
        }

        private static string[] Shown(frm_MaterialBarcode f)
        {
            // Sorted, so the assertions do not depend on the order in which the grid lists rows.
            return Ui.Get<DataGridView>(f, "dgvBarcode").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Barcode"].Value.ToString()).OrderBy(s => s).ToArray();
        }

        private static void Query(frm_MaterialBarcode f, bool notIn, bool notUsed, bool used)
        {
            // The I4- text limits every query to seeded rows. As the first test shows,
            // cbOnlyNotUsed alone lists state 0, cbCost alone lists state 2, and all three boxes
            // together list states 0 to 2.
            Ui.Get<TextBox>(f, "txtBarcode").Text = "I4-";
            Ui.Get<CheckBox>(f, "cbOnlyNotUsed").Checked = notIn;
            Ui.Get<CheckBox>(f, "cbNoCost").Checked = notUsed;
            Ui.Get<CheckBox>(f, "cbCost").Checked = used;
            Ui.Call(f, "btnQuery_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void Query_shows_states_under_their_boxes_with_count_colour_and_total()
        {
            // I4-B3 is state 2 but ten days old, so it falls outside the form's starting date
            // range and is missing from every query. The count is therefore 3 and the total is
            // 12.5 + 1 + 7.3 = 20.8.
            Seed(new object[] { "I4-B0", 0, 12.5m, 0 }, new object[] { "I4-B1", 1, 1m, 0 }, new object[] { "I4-B2", 2, 7.3m, 0 }, new object[] { "I4-B3", 2, 5m, 10 });
            frm_MaterialBarcode f = new frm_MaterialBarcode();
            string[] onlyNotIn = null, onlyUsed = null, all = null;
            string count = null, sum = null;
            Color c0 = Color.Empty, c1 = Color.Empty;
            Ui.Show(f, () =>
            {
                // All three queries reuse one form instance, so each click must replace the
                // previous grid contents rather than add to them.
                Query(f, true, false, false);
                onlyNotIn = Shown(f);
                Query(f, false, false, true);
                onlyUsed = Shown(f);
                Query(f, true, true, true);
                all = Shown(f);
                DataGridView g = Ui.Get<DataGridView>(f, "dgvBarcode");
                foreach (DataGridViewRow r in g.Rows)
                {
                    if (r.Cells["Barcode"].Value.ToString() == "I4-B0") c0 = r.DefaultCellStyle.BackColor;
                    if (r.Cells["Barcode"].Value.ToString() == "I4-B1") c1 = r.DefaultCellStyle.BackColor;
                }
                count = Ui.Get<ToolStripStatusLabel>(f, "lblBarcodeCount").Text;
                sum = Ui.Get<ToolStripStatusLabel>(f, "lblBarcodeSum").Text;
            });
            Assert.Equal(new[] { "I4-B0" }, onlyNotIn);
            Assert.Equal(new[] { "I4-B2" }, onlyUsed);   // I4-B3 is outside today's date range
            Assert.Equal(new[] { "I4-B0", "I4-B1", "I4-B2" }, all);
            // Rows are coloured by state; the expected colours are 253,201,115 for state 0 and
            // 18,250,177 for state 1.
            Assert.Equal(Color.FromArgb(253, 201, 115), c0);
            Assert.Equal(Color.FromArgb(18, 250, 177), c1);
            Assert.Equal("3", count);
            // The expected sum is formatted in the running culture, so the check holds whatever
            // decimal separator is set.
            Assert.Equal(string.Format("{0:N1}", 20.8m), sum);
        }

        [Fact]
        public void Add_refuses_empty_and_duplicate_barcode_and_saves_a_new_one()
        {
            Seed(new object[] { "I4-A0", 0, 1m, 0 });
            frm_MaterialBarcodeAdd f = new frm_MaterialBarcodeAdd();
            int raised = 0;
            f.AddBarcodeOK += () => raised++;
            Ui.Show(f, () =>
            {
                Ui.Get<ComboBox>(f, "cbMaterialNo").SelectedValue = "I4-P1";
                Ui.Get<TextBox>(f, "txtWeight").Text = "2.5";
                Ui.Get<DateTimePicker>(f, "dtpExpirationDate").Value = new DateTime(2030, 1, 31);
                // The first save runs with the barcode box empty and must be refused. The second
                // uses the seeded I4-A0 and must be refused with a message naming it. Only the
                // third, I4-A1, saves and raises AddBarcodeOK, so the test expects two messages
                // and one event.
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                Ui.Get<TextBox>(f, "txtBarcode").Text = "I4-A0";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                Ui.Get<TextBox>(f, "txtBarcode").Text = "I4-A1";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                Ui.Pump(100);
            });
            Assert.Equal(2, Ui.Messages.Count);
            Assert.Contains("I4-A0", Ui.Messages[1]);
            Assert.Equal(1, raised);
            DataRow r = db.Query("select * from MaterialBarcode where Barcode='I4-A1'").Rows[0];
            Assert.Equal("I4-P1", r["MaterialNo"]);
            Assert.Equal(2.5m, (decimal)r["UnitBarcodeWeight"]);
            Assert.Equal(new DateTime(2030, 1, 31), r["ExpirationDate"]);
            // A newly added barcode starts in state 0.
            Assert.Equal(0, r["BarcodeState"]);
        }

        [Fact]
        public void Delete_removes_state_0_and_refuses_state_1_with_W0082()
        {
            Seed(new object[] { "I4-D0", 0, 1m, 0 }, new object[] { "I4-D1", 1, 1m, 0 });
            // The old I4 texts for the form are replaced so that W0082 has exactly one known text
            // in the current language, and the refusal message can be matched word for word.
            db.Execute("delete from SysLanguage where FormName='frm_MaterialBarcode' and Language='I4'");
            db.Execute("insert into SysLanguage (FormName, ControlName, Language, ControlText) values ('frm_MaterialBarcode', 'W0082', 'I4', 'I4 already in a bucket')");
            frm_MaterialBarcode f = new frm_MaterialBarcode();
            string[] after = null;
            Ui.Show(f, () =>
            {
                Query(f, true, true, true);
                DataGridView g = Ui.Get<DataGridView>(f, "dgvBarcode");
                // I4-D1 (state 1) is tried first and must be refused with the W0082 text and stay.
                // I4-D0 (state 0) is then deleted from both the grid and the table.
                foreach (string code in new[] { "I4-D1", "I4-D0" })
                {
                    // Clearing the selection first makes each delete act on exactly one row.
                    g.ClearSelection();
                    g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Barcode"].Value.ToString() == code).Selected = true;
                    Ui.Call(f, "tsmiDelete_Click", null, EventArgs.Empty);
                }
                after = Shown(f);
            });
            Assert.Equal(new[] { "I4 already in a bucket" }, Ui.Messages);
            Assert.Equal(new[] { "I4-D1" }, after);
            Assert.Equal(1, State("I4-D1"));
            Assert.Null(State("I4-D0"));
        }

        private static DataTable Csv(string text)
        {
            // The rows go through a real temp file and OpenCSV, so import is tested on the
            // parser's output. The header names the columns ImportBarcode reads.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "Barcode,MaterialNo,UnitBarcodeWeight,ExpirationDate\r\n" + text);
            return new Common.CSVFileHelper().OpenCSV(path);
        }

        [Fact]
        public void Import_skips_present_barcodes_and_refuses_a_missing_date_when_needed()
        {
            Seed(new object[] { "I4-C0", 1, 9m, 0 });
            B_MaterialBarcode b = new B_MaterialBarcode();
            // I4-C0 already exists with 9 kg, so only I4-C1 is inserted and the call returns 1.
            // I4-C0 keeps 9 kg instead of taking the 3 from the file.
            Assert.Equal(1, b.ImportBarcode(Csv("I4-C0,I4-P1,3,2030-01-31\r\nI4-C1,I4-P1,2.5,2030-01-31\r\n"), true));
            Assert.Equal(9m, (decimal)db.Scalar("select UnitBarcodeWeight from MaterialBarcode where Barcode='I4-C0'"));
            Assert.Equal(2.5m, (decimal)db.Scalar("select UnitBarcodeWeight from MaterialBarcode where Barcode='I4-C1'"));

            // The second line leaves the date column empty.
            DataTable noDate = Csv("I4-C2,I4-P1,1,2030-01-31\r\nI4-C3,I4-P1,1,\r\n");
            // With the date required, the import throws a message naming I4-C3. Because I4-C2 is
            // also absent afterwards, the valid row ahead of the bad one is not written either.
            Exception ex = Assert.ThrowsAny<Exception>(() => b.ImportBarcode(noDate, true));
            Assert.Contains("I4-C3", ex.Message);
            Assert.Null(State("I4-C2"));
            // With the date optional, both rows are inserted, and I4-C3 gets a null
            // ExpirationDate.
            Assert.Equal(2, b.ImportBarcode(noDate, false));
            Assert.Equal(DBNull.Value, db.Scalar("select ExpirationDate from MaterialBarcode where Barcode='I4-C3'"));
        }

        [Fact]
        public void Mes_fetch_inserts_new_barcodes_once_flags_them_and_purges_old_fetched_rows()
        {
            // I4-M2 already exists locally with 9 kg.
            Seed(new object[] { "I4-M2", 1, 9m, 0 });
            mes.Execute("delete from MES_MaterialBarcode where Barcode like 'I4-%'");
            // MES rows: I4-M1 is new for I4; I4-M2 duplicates a local barcode; I4-M3 belongs to
            // machine I4X; I4-M0 was already fetched (GetFlag 1) three months back.
            mes.Execute("insert into MES_MaterialBarcode (Barcode, MaterialNo, UnitBarcodeWeight, ExpirationDate, MachineID, GetFlag, CreateTime) values"
                + " ('I4-M1', 'I4-P1', 4.5, '2030-01-31', 'I4', 0, now()), ('I4-M2', 'I4-P1', 3, null, 'I4', 0, now()),"
                + " ('I4-M3', 'I4-P1', 1, null, 'I4X', 0, now()), ('I4-M0', 'I4-P1', 1, null, 'I4', 1, now() - interval 3 month)");
            frm_MaterialBarcode f = new frm_MaterialBarcode();
            string[] shown = null;
            Ui.Show(f, () =>
            {
                Ui.Get<TextBox>(f, "txtBarcode").Text = "I4-M";
                // The first fetch reports 2 rows (I4-M1 and I4-M2) while inserting only I4-M1, and
                // the grid then lists only I4-M1. The second fetch finds no unflagged I4 rows left
                // and gets the other message.
                Ui.Call(f, "btnGetBarcode_Click", null, EventArgs.Empty);
                shown = Shown(f);
                Ui.Call(f, "btnGetBarcode_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "成功获取2条原料条码信息", "无可获取的原料条码信息" }, Ui.Messages);
            Assert.Equal(new[] { "I4-M1" }, shown);
            DataRow r = db.Query("select * from MaterialBarcode where Barcode='I4-M1'").Rows[0];
            Assert.Equal(4.5m, (decimal)r["UnitBarcodeWeight"]);
            Assert.Equal(new DateTime(2030, 1, 31), r["ExpirationDate"]);
            Assert.Equal(0, r["BarcodeState"]);
            // The existing I4-M2 keeps its 9 kg, so a fetch does not overwrite a local barcode.
            Assert.Equal(9m, (decimal)db.Scalar("select UnitBarcodeWeight from MaterialBarcode where Barcode='I4-M2'"));
            Assert.Null(State("I4-M3"));
            DataTable m = mes.Query("select Barcode, GetFlag from MES_MaterialBarcode where Barcode like 'I4-%' order by Barcode");
            // I4-M0 is gone as an old fetched row, I4-M1 and I4-M2 are now flagged 1, and the
            // other machine's I4-M3 stays at 0.
            Assert.Equal(new[] { "I4-M1:1", "I4-M2:1", "I4-M3:0" }, m.Rows.Cast<DataRow>().Select(x => x["Barcode"] + ":" + x["GetFlag"]).ToArray());
        }
    }
}
