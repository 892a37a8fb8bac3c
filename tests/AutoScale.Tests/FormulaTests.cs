/*
 * Drives the formula maintenance form end to end against the database. Because xUnit builds a new
 * instance for each test, the constructor runs before every test: it resets the shared Common.Mtd
 * settings, wipes every I3-keyed row, and seeds three buckets and two formulas. Each test opens
 * frm_Formula through Open, which shows it, selects a formula by code and runs the test's steps
 * inside the shown form. Steps enter grid input with Type and fire handlers by name with Click. A
 * dialog is answered by registering OnDialog before the Click that opens it, because the handler
 * blocks in ShowDialog. Afterwards the tests compare the grids, which show weights in grams, with
 * the stored rows, which hold kg, and with the messages collected in Ui.Messages.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using Xunit;

namespace AutoScale.Tests
{
    /// <summary>
    /// frm_Formula as the menu opens it, on machine "I3" with rows keyed I3-*.
    /// </summary>
    public class FormulaTests
    {
        /// <summary>
        /// One helper per test instance, used both to seed rows and to read back what the form
        /// saved.
        /// </summary>
        private readonly DBHelper db = new DBHelper();

        public FormulaTests()
        {
            // Common.Mtd holds static settings shared by every form, so each one is set again
            // here. Values that a test changes, such as AllowDeleteFormula or FunctionType,
            // therefore do not carry over into the next test.
            Common.Mtd.MachineID = "I3";
            Common.Mtd.Language = "zh-CN";
            Common.Mtd.FunctionType = 0;
            Common.Mtd.FormulaNeedVerify = true;
            Common.Mtd.AllowDeleteFormula = false;
            Common.Mtd.OnLineManualScaleType = 1;
            // Children are deleted before parents because the subquery finds entries only through
            // Formula rows that still exist. Deleting Formula first would orphan the param and
            // entry rows of earlier runs.
            const string mine = "select GUID from Formula where FormulaCode like 'I3-%'";
            db.Execute("delete from FormulaParam where EntryID in (select EntryID from FormulaEntry where FormulaGUID in (" + mine + "))");
            db.Execute("delete from FormulaEntry where FormulaGUID in (" + mine + ")");
            db.Execute("delete from Formula where FormulaCode like 'I3-%'");
            db.Execute("delete from WorkOrder where WorkOrderNo like 'I3-%'");
            db.Execute("delete from Bucket where MachineCode='I3'");
            // Gives bucket B0i the part I3-Pi with Speed2 0.4 + i/10. For example, i = 3 gives B03
            // with Speed2 0.7, which the form shows as 700. The tests rely on this when a material
            // is typed or added.
            for (int i = 1; i <= 3; i++)
                db.Execute("insert into Bucket (BucketNo, MachineCode, PartNo, Speed2, Speed3, Inching, DropDiff, Tolerance) values (@p0, 'I3', @p1, @p2, 0.3, 0.1, 0.05, 0.02)", "B0" + i, "I3-P" + i, 0.4m + i / 10m);
            // The totals match the entries: I3-F1 holds 1 + 0.5 = 1.5 kg and I3-F2 holds 0.2 kg.
            Formula("I3-G1", "I3-F1", 1.5m);
            Entry("I3-G1", "I3-P1", "B01", 1m, true);
            Entry("I3-G1", "I3-P2", "B02", 0.5m, true);
            Formula("I3-G2", "I3-F2", 0.2m);
            Entry("I3-G2", "I3-P1", "B01", 0.2m, true);
        }

        private void Formula(string guid, string code, decimal kg)
        {
            db.Execute("insert into Formula (GUID, FormulaCode, FormulaName, MachineCode, MaterialTotalWeight) values (@p0, @p1, 'Name', 'I3', @p2)", guid, code, kg);
        }

        private void Entry(string guid, string material, string bucket, decimal kg, bool param)
        {
            // Both inserts run in one transaction, so last_insert_id() in the param insert refers
            // to the FormulaEntry row just written.
            db.Transaction(t =>
            {
                t.Execute("insert into FormulaEntry (FormulaGUID, MaterialNo, BucketNo, MaterialWeight) values (@p0, @p1, @p2, @p3)", guid, material, bucket, kg);
                // When param is false the entry has no FormulaParam row. The approval test uses
                // this to trigger the missing-params refusal.
                if (param) t.Execute("insert into FormulaParam (EntryID, Speed2, Speed3, Inching, DropDiff, Tolerance) values (last_insert_id(), 0.5, 0.3, 0.1, 0.05, 0.02)");
            });
        }

        private object One(string sql, params object[] values)
        {
            return db.Scalar(sql, values);
        }

        /// <summary>Opens frm_Formula as the menu does, selects the formula and runs the steps.</summary>
        private static void Open(string code, Action<frm_Formula, DataGridView, DataGridView> steps)
        {
            frm_Formula f = new frm_Formula();
            Ui.Show(f, () =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dgvFormula"), e = Ui.Get<DataGridView>(f, "dgvFormulaEntry");
                // A null code keeps whatever row the form selects on its own. Otherwise First
                // throws if the code is not listed, which fails the test early.
                if (code != null) g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["FormulaCode"].Value.ToString() == code).Cells["FormulaCode"];
                steps(f, g, e);
            });
        }

        private static void Click(object form, string handler)
        {
            // Handlers are invoked with a null sender, so this only suits handlers that ignore it.
            Ui.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>Acts on the next modal dialog of type T once it shows (menu handlers open them with ShowDialog).</summary>
        private static void OnDialog<T>(Action<T> act) where T : Form
        {
            // Clicking a menu handler blocks inside ShowDialog, so the dialog can only be reached
            // from a timer that ticks in the modal message loop, here every 50 ms. frm_Formula is
            // excluded so that OnDialog<Form> in the import test cannot pick the form under test.
            // The timer is stopped and disposed before act runs, so closing the dialog cannot
            // trigger a second action.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal && !(x is frm_Formula));
                if (d == null) return;
                t.Stop();
                t.Dispose();
                act(d);
            };
            t.Start();
        }

        /// <summary>
        /// Focusing and calling BeginEdit(true) puts the cell into edit mode, and setting the
        /// editing control's text stands in for typing. Moving to another row then commits the
        /// value. Row 0 moves to row 1, so the grid needs at least two rows.
        /// </summary>
        private static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Mono's Form.Validate does nothing, so the user's next click on another row commits the edit.
            grid.CurrentCell = grid.Rows[row == 0 ? 1 : 0].Cells[column];
        }

        private static string[] Codes(DataGridView g)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FormulaCode"].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Input is grams and storage is kg. Typing "750" stores 0.75 kg, and the total becomes
        /// 0.75 + 0.5 = 1.25. "abc" is refused with a message, so the entry keeps 1 kg and the
        /// total stays 1.5.
        /// </summary>
        [Theory]
        [InlineData("750", 0.75, 1.25)]
        [InlineData("abc", 1, 1.5)]
        public void Edited_weight_is_saved_in_kg_with_the_new_total(string grams, double kg, double total)
        {
            Open("I3-F1", (f, g, e) =>
            {
                // The grid shows the stored 1 kg as 1000 before any edit.
                Assert.Equal(1000m, e.Rows[0].Cells["MaterialWeight"].Value);
                Type(e, 0, "MaterialWeight", grams);
                Click(f, "tsmiSave_Click");
                // After saving, the same formula must still be selected, so the right-hand
                // assertions read I3-F1's refreshed row.
                Assert.Equal("I3-F1", g.SelectedRows[0].Cells["FormulaCode"].Value);
                Assert.Equal((decimal)kg * 1000, e.Rows[0].Cells["MaterialWeight"].Value);
                Assert.Equal((decimal)total * 1000, g.SelectedRows[0].Cells["MaterialTotalWeight"].Value);
            });
            // Only the rejected text may produce a message.
            Assert.Equal(grams == "abc", Ui.Messages.Any());
            Assert.Equal((decimal)kg, One("select MaterialWeight from FormulaEntry where FormulaGUID='I3-G1' and MaterialNo='I3-P1'"));
            Assert.Equal((decimal)total, One("select MaterialTotalWeight from Formula where GUID='I3-G1'"));
        }

        [Fact]
        public void Lists_this_machines_formulas_and_filters_by_code()
        {
            // A formula whose MachineCode is I3X rather than I3 must not be listed, even though
            // its code begins with I3-.
            db.Execute("insert into Formula (GUID, FormulaCode, MachineCode) values ('I3-G9', 'I3-F9', 'I3X')");
            Open(null, (f, g, e) =>
            {
                Assert.Equal(new[] { "I3-F1", "I3-F2" }, Codes(g));
                // Setting Text alone filters the grid, with no search button involved.
                Ui.Get<TextBox>(f, "txtFormulaQuery").Text = "F2";
                Assert.Equal(new[] { "I3-F2" }, Codes(g));
                // Wildcard and bracket characters are matched as they are.
                Ui.Get<TextBox>(f, "txtFormulaQuery").Text = "F*[2";
                Assert.Empty(Codes(g));
            });
        }

        [Fact]
        public void Add_refuses_an_empty_or_existing_code_then_adds_and_selects_it()
        {
            Open(null, (f, g, e) =>
            {
                // The dialog is answered in three tries. An empty code is refused first, then the
                // existing I3-F1, and only the third save goes through. The two expected messages
                // in Ui.Messages are checked after the form closes.
                OnDialog<frm_FormulaAdd>(d =>
                {
                    Click(d, "btnSave_Click");
                    Ui.Get<TextBox>(d, "txtFormulaCode").Text = "I3-F1";
                    Click(d, "btnSave_Click");
                    Ui.Get<TextBox>(d, "txtFormulaCode").Text = "I3-F3";
                    Ui.Get<TextBox>(d, "txtFormulaName").Text = "Third";
                    Click(d, "btnSave_Click");
                });
                Click(f, "tsmiAdd_Click");
                Assert.Equal("I3-F3", g.SelectedRows[0].Cells["FormulaCode"].Value);
            });
            Assert.Equal(new[] { "配方编号不可为空", "配方编号已存在: I3-F1" }, Ui.Messages);
            Assert.Equal(1L, One("select count(*) from Formula where FormulaCode='I3-F1'"));
            // The new formula takes its name from the dialog and its MachineCode from
            // Common.Mtd.MachineID, and it starts unapproved even though FormulaNeedVerify is on.
            Assert.Equal("Third|I3|False", One("select concat(FormulaName, '|', MachineCode, '|', if(ReviewState, 'True', 'False')) from Formula where FormulaCode='I3-F3'"));
        }

        [Fact]
        public void Copy_takes_entries_and_params_under_the_new_code()
        {
            // The copy must carry both entries and a param row for each one. Each Speed3 is 0.3,
            // so the sum is 0.600000, and the total stays 1.5 kg.
            Open("I3-F1", (f, g, e) =>
            {
                OnDialog<frm_FormulaCopy>(d =>
                {
                    Ui.Get<TextBox>(d, "txtNewFormulaCode").Text = "I3-F1C";
                    Click(d, "btnSave_Click");
                });
                Click(f, "tsmiCopy_Click");
                Assert.Equal("I3-F1C", g.SelectedRows[0].Cells["FormulaCode"].Value);
                Assert.Equal(new[] { "B01", "B02" }, e.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BucketNo"].Value.ToString()));
            });
            string guid = (string)One("select GUID from Formula where FormulaCode='I3-F1C'");
            Assert.Equal(1.5m, One("select MaterialTotalWeight from Formula where GUID=@p0", guid));
            Assert.Equal("2|0.600000", One("select concat(count(*), '|', sum(p.Speed3)) from FormulaEntry e join FormulaParam p on p.EntryID=e.EntryID where e.FormulaGUID=@p0", guid));
        }

        /// <summary>
        /// Deletion is refused only when a work order uses the formula and AllowDeleteFormula is
        /// false. An unused formula is deleted even with allow set to false.
        /// </summary>
        [Theory]
        [InlineData(true, false, false)]
        [InlineData(true, true, true)]
        [InlineData(false, false, true)]
        public void Delete_is_refused_while_a_work_order_uses_the_formula(bool used, bool allow, bool deleted)
        {
            if (used) db.Execute("insert into WorkOrder (WorkOrderNo, FormulaCode) values ('I3-WO1', 'I3-F1')");
            Common.Mtd.AllowDeleteFormula = allow;
            // The entry IDs are read before deleting, because afterwards nothing links the
            // FormulaParam rows to I3-G1.
            DataTable ids = db.Query("select EntryID from FormulaEntry where FormulaGUID='I3-G1'");
            Open("I3-F1", (f, g, e) =>
            {
                Click(f, "tsmiDelete_Click");
                Assert.Equal(deleted ? new[] { "I3-F2" } : new[] { "I3-F1", "I3-F2" }, Codes(g));
            });
            Assert.Equal(used && !allow, Ui.Messages.Contains("该配方已关联生产资料,无法删除!"));
            Assert.Equal(deleted ? 0L : 1L, One("select count(*) from Formula where GUID='I3-G1'"));
            Assert.Equal(deleted ? 0L : 2L, One("select count(*) from FormulaEntry where FormulaGUID='I3-G1'"));
            // Counting the params by the saved IDs shows that the delete cascades to FormulaParam
            // rather than only removing entries.
            Assert.Equal(deleted ? 0L : 2L, One("select count(*) from FormulaParam where EntryID in (@p0, @p1)", ids.Rows[0][0], ids.Rows[1][0]));
        }

        [Fact]
        public void Import_creates_each_formula_once_and_reports_the_count()
        {
            string path = Path.Combine(Path.GetTempPath(), "I3-import.csv");
            // The CSV holds two I3-F5 rows and one I3-F6 row, with weights in grams: 100 + 250
            // gives I3-F5 a total of 0.35 kg.
            File.WriteAllText(path, "FormulaCode,FormulaName,FormulaVersion,MaterialNo,MaterialWeight\nI3-F5,Five,1,I3-P1,100\nI3-F5,Five,1,I3-P2,250\nI3-F6,Six,2,I3-X,50\n");
            Open(null, (f, g, e) =>
            {
                // The import runs twice. The first run reports two formulas created. The second is
                // refused at I3-F5, and the expected messages show that it adds no success line.
                for (int i = 0; i < 2; i++)
                {
                    OnDialog<Form>(d =>
                    {
                        // The file dialog appears as a plain Form. The test fills its editable
                        // combo box with the path and presses its Open button.
                        d.Controls.Cast<Control>().OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                        d.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    });
                    Click(f, "tsmiImport_Click");
                }
                Assert.Equal(new[] { "I3-F1", "I3-F2", "I3-F5", "I3-F6" }, Codes(g));
            });
            Assert.Equal(new[] { "2 个配方导入成功", "配方已存在: I3-F5" }, Ui.Messages);
            Assert.Equal(1L, One("select count(*) from Formula where FormulaCode='I3-F5'"));
            Assert.Equal(0.35m, One("select MaterialTotalWeight from Formula where FormulaCode='I3-F5'"));
            DataTable dt = db.Query("select e.MaterialNo, e.BucketNo, p.Speed2 from Formula f join FormulaEntry e on e.FormulaGUID=f.GUID left join FormulaParam p on p.EntryID=e.EntryID where f.FormulaCode in ('I3-F5', 'I3-F6') order by e.EntryID");
            // Buckets and params are filled from the Bucket table by part: I3-P1 gets B01 with
            // Speed2 0.5, and I3-P2 gets B02 with 0.6. I3-X has no bucket, so its entry has a null
            // BucketNo and no FormulaParam row, which the left join shows as DBNull.
            Assert.Equal(new object[] { "I3-P1", "B01", 0.5m, "I3-P2", "B02", 0.6m, "I3-X", DBNull.Value, DBNull.Value }, dt.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        /// <summary>
        /// The added entry either lacks a bucket or lacks params, and each case must block approval
        /// with its own message. With both present, approval sets ReviewState and ReviewTime.
        /// </summary>
        [Theory]
        [InlineData(null, true, "配方明细中有料桶编号为空数据")]
        [InlineData("B03", false, "配方明细中有参数为空数据")]
        [InlineData("B03", true, null)]
        public void Approval_is_refused_while_an_entry_lacks_bucket_or_params(string bucket, bool param, string refusal)
        {
            Entry("I3-G2", "I3-P3", bucket, 0.1m, param);
            Open("I3-F2", (f, g, e) =>
            {
                Click(f, "tsmiVerify_Click");
                Assert.Equal(refusal == null, g.SelectedRows[0].Cells["ReviewState"].Value);
            });
            Assert.Equal(refusal == null ? new string[0] : new[] { refusal }, Ui.Messages);
            Assert.Equal(refusal == null, One("select ReviewState from Formula where GUID='I3-G2'"));
            // MySQL returns the comparison as a number, so it is compared through its text "1"
            // rather than by type.
            Assert.Equal(refusal == null, One("select ReviewTime is not null from Formula where GUID='I3-G2'").ToString() == "1");
        }

        [Fact]
        public void Renamed_formula_names_are_saved()
        {
            Open(null, (f, g, e) =>
            {
                // Row 1 is I3-F2 in the code-ordered list. Type commits the value by moving to row
                // 0, and only I3-F2's name must change.
                Type(g, 1, "FormulaName", "Renamed");
                Click(f, "tsmiSaveName_Click");
                Assert.Equal("Renamed", g.Rows[1].Cells["FormulaName"].Value);
            });
            Assert.Equal("Renamed", One("select FormulaName from Formula where GUID='I3-G2'"));
            Assert.Equal("Name", One("select FormulaName from Formula where GUID='I3-G1'"));
        }

        /// <summary>
        /// Values are typed in thousandths and stored divided by 1000, and each speed is capped at
        /// the one before it. In the second row, Speed3 0.3 stays, Inching 0.4 drops to 0.3, and
        /// DropDiff 0.35 drops to the capped Inching 0.3. With FunctionType 2 the speeds are not
        /// typed, yet all four are saved as 1.
        /// </summary>
        [Theory]
        [InlineData(0, 500, 800, 900, 950, 0.5, 0.5, 0.5, 0.5)]
        [InlineData(0, 500, 300, 400, 350, 0.5, 0.3, 0.3, 0.3)]
        [InlineData(2, 500, 800, 900, 950, 1, 1, 1, 1)]
        public void Speeds_are_capped_in_order_on_save(int functionType, int s2, int s3, int inching, int drop, double k2, double k3, double kInching, double kDrop)
        {
            Common.Mtd.FunctionType = functionType;
            Open("I3-F1", (f, g, e) =>
            {
                if (functionType < 2)
                {
                    Type(e, 0, "Speed2", s2.ToString());
                    Type(e, 0, "Speed3", s3.ToString());
                    Type(e, 0, "Inching", inching.ToString());
                    Type(e, 0, "DropDiff", drop.ToString());
                }
                // A tolerance of 30 is stored as 0.03 in every case.
                Type(e, 0, "Tolerance", "30");
                Click(f, "tsmiSave_Click");
            });
            DataRow p = db.Query("select p.* from FormulaEntry e join FormulaParam p on p.EntryID=e.EntryID where e.FormulaGUID='I3-G1' and e.MaterialNo='I3-P1'").Rows[0];
            Assert.Equal(new[] { (decimal)k2, (decimal)k3, (decimal)kInching, (decimal)kDrop, 0.03m }, new[] { p["Speed2"], p["Speed3"], p["Inching"], p["DropDiff"], p["Tolerance"] }.Cast<decimal>());
        }

        [Fact]
        public void Entry_from_a_bucket_takes_its_params_and_raises_the_total()
        {
            // The first save fails on the weight "abc" and the second on the duplicate I3-P1. The
            // third save keeps the 300 already typed and stores I3-P3 as 0.3 kg on bucket B03,
            // taking B03's Speed2 of 0.7 (shown as 700). This raises the total from 200 to 500 g.
            Open("I3-F2", (f, g, e) =>
            {
                OnDialog<frm_FormulaEntryAdd>(d =>
                {
                    ComboBox material = Ui.Get<ComboBox>(d, "cbMaterialNo");
                    TextBox weight = Ui.Get<TextBox>(d, "txtMaterialWeight");
                    material.SelectedValue = "I3-P3";
                    weight.Text = "abc";
                    Click(d, "btnSave_Click");
                    material.SelectedValue = "I3-P1";
                    weight.Text = "300";
                    Click(d, "btnSave_Click");
                    material.SelectedValue = "I3-P3";
                    Click(d, "btnSave_Click");
                });
                Click(f, "tsmiAdd2_Click");
                Assert.Equal("B03", e.Rows[1].Cells["BucketNo"].Value);
                Assert.Equal(700m, e.Rows[1].Cells["Speed2"].Value);
                Assert.Equal(500m, g.SelectedRows[0].Cells["MaterialTotalWeight"].Value);
            });
            Assert.Equal(new[] { "请输入正确格式的重量值", "配方中有重复料号" }, Ui.Messages);
            Assert.Equal("0.300000|False", One("select concat(MaterialWeight, '|', if(IsManual, 'True', 'False')) from FormulaEntry where FormulaGUID='I3-G2' and MaterialNo='I3-P3'"));
            Assert.Equal(0.5m, One("select MaterialTotalWeight from Formula where GUID='I3-G2'"));
        }

        [Fact]
        public void Manual_entry_keeps_its_own_tolerance()
        {
            // A manual entry still gets its bucket from the Bucket table, but it keeps the typed
            // tolerance. That tolerance is shown as 2 and stored as 0.002, and the entry is
            // flagged IsManual. The weight of 40 g is stored as 0.04 kg.
            Open("I3-F2", (f, g, e) =>
            {
                OnDialog<frm_FormulaEntryAddManual>(d =>
                {
                    Ui.Get<TextBox>(d, "txtMaterialNo").Text = "I3-P3";
                    Ui.Get<TextBox>(d, "txtMaterialWeight").Text = "40";
                    Ui.Get<TextBox>(d, "txtTolerance").Text = "2";
                    Click(d, "btnSave_Click");
                });
                Click(f, "tsmiAdd3_Click");
                Assert.Equal(2m, e.Rows[1].Cells["Tolerance"].Value);
            });
            DataRow r = db.Query("select e.IsManual, e.BucketNo, e.MaterialWeight, p.Tolerance from FormulaEntry e join FormulaParam p on p.EntryID=e.EntryID where e.FormulaGUID='I3-G2' and e.MaterialNo='I3-P3'").Rows[0];
            Assert.Equal(new object[] { true, "B03", 0.04m, 0.002m }, r.ItemArray);
        }

        [Fact]
        public void Deleted_entry_takes_its_weight_off_the_total()
        {
            // The ID is read first so that afterwards both the entry and its param row can be
            // checked as gone.
            int id = Convert.ToInt32(One("select EntryID from FormulaEntry where FormulaGUID='I3-G1' and MaterialNo='I3-P2'"));
            Open("I3-F1", (f, g, e) =>
            {
                e.Rows[1].Selected = true;
                Click(f, "tsmiDeleteEntry_Click");
                Assert.Equal(1, e.Rows.Count);
                // The total falls from 1.5 to 1 kg, which the grid shows as 1000.
                Assert.Equal(1000m, g.SelectedRows[0].Cells["MaterialTotalWeight"].Value);
            });
            Assert.Equal(1m, One("select MaterialTotalWeight from Formula where GUID='I3-G1'"));
            Assert.Equal(0L, One("select count(*) from FormulaEntry where EntryID=@p0", id));
            Assert.Equal(0L, One("select count(*) from FormulaParam where EntryID=@p0", id));
        }

        [Theory]
        [InlineData("I3-P3", "B03", 700)]
        [InlineData("I3-P2", "B02", 500)]
        [InlineData("I3-X", "", 0)]
        public void Typed_material_fills_bucket_and_params(string material, string bucket, int speed2)
        {
            Open("I3-F1", (f, g, e) =>
            {
                e.Rows[0].Cells["MaterialNo"].Value = material;
                // The cell value is set directly with no edit session, so the end-edit handler is
                // called by hand with row 0's MaterialNo column. A part with no bucket leaves
                // BucketNo empty and Speed2 at 0.
                Ui.Call(f, "dgvFormulaEntry_CellEndEdit", e, new DataGridViewCellEventArgs(e.Columns["MaterialNo"].Index, 0));
                Assert.Equal(bucket, e.Rows[0].Cells["BucketNo"].Value);
                Assert.Equal((decimal)speed2, e.Rows[0].Cells["Speed2"].Value);
            });
        }
    }
}
