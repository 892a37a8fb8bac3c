/*
 * Exercises the bucket screens against the database for machine I8. The constructor runs afresh
 * before every test; it resets the I8 buckets, I8- parts, barcodes and stock records and sets the
 * machine, user and language the forms read. Each test opens one form, edits its grid or text box
 * and calls the save or OK handler directly. It then checks the messages, how often the form's
 * completion event fired, and what reached Bucket, Part, MaterialBarcode and BucketStockRecord.
 * Row selects a bucket as a click would, before a stock screen reads it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using Xunit;

namespace AutoScale.Tests
{
    public class BucketTests
    {
        private readonly DBHelper db = new DBHelper();

        /// <summary>Machine I8: bucket I8-01 holds I8-P1 with 10 kg, I8-02 holds I8-P2 with 5 kg; barcodes I8-BC* (BC5 expired).</summary>
        public BucketTests()
        {
            // The forms list buckets by this machine code, so only the two I8 buckets seeded below
            // appear; UserName is what lands in op1 of stock and barcode rows.
            Common.Mtd.MachineID = "I8";
            Common.Mtd.UserName = "I8-op";
            Common.Mtd.Language = "en-US";
            // Stock records go first, then buckets, parts and barcodes, so every test starts from
            // 10 and 5 kg with no history.
            db.Execute("delete from BucketStockRecord where BucketNo like 'I8-%'");
            db.Execute("delete from Bucket where MachineCode='I8'");
            db.Execute("delete from Part where PartNo like 'I8-%'");
            db.Execute("delete from MaterialBarcode where Barcode like 'I8-%'");
            db.Execute("insert into Part (PartNo, PartName) values ('I8-P1','Red'), ('I8-P2','Blue'), ('I8-P3','Green')");
            db.Execute("insert into Bucket (BucketNo, MachineCode, PartNo, Speed2, Tolerance, Stock) values ('I8-01','I8','I8-P1',1,0.01,10), ('I8-02','I8','I8-P2',1,0.01,5)");
            // BC1, state 0, is accepted by the barcode screen; BC2 in state 2 and BC3 in state 1
            // are refused, and BC4 is refused because its material I8-P3 sits in no bucket.
            db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, UnitBarcodeWeight, BarcodeState) values ('I8-BC1','I8-P2',4,0), ('I8-BC2','I8-P2',4,2), ('I8-BC3','I8-P2',4,1), ('I8-BC4','I8-P3',4,0)");
            // BC5 matches BC1 except that it expired yesterday, so it checks the expiry test
            // alone.
            db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, UnitBarcodeWeight, BarcodeState, ExpirationDate) values ('I8-BC5','I8-P2',4,0,curdate() - interval 1 day)");
        }

        /// <summary>
        /// Reads the saved stock straight from Bucket, apart from whatever the grid shows.
        /// </summary>
        private decimal Stock(string bucketNo)
        {
            return Convert.ToDecimal(db.Scalar("select Stock from Bucket where MachineCode='I8' and BucketNo=@p0", bucketNo));
        }

        private DataTable Records()
        {
            return db.Query("select * from BucketStockRecord where BucketNo like 'I8-%' order by id");
        }

        /// <summary>
        /// Makes the row current and the only selected one, so the form sees the same bucket
        /// whether it reads the current row or the selected rows.
        /// </summary>
        private static DataGridViewRow Row(Form f, string bucketNo)
        {
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvBucket");
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["BucketNo"].Value.ToString() == bucketNo);
            dgv.CurrentCell = row.Cells[0];
            dgv.ClearSelection();
            row.Selected = true;
            return row;
        }

        /// <summary>
        /// Moving I8-01 to I8-P3 and changing Speed2 in one save must store both, refresh the part
        /// name to Green, leave Tolerance at 0.01 and raise ModifyBucketConfig exactly once.
        /// </summary>
        [Fact]
        public void MaterialAndBucket_saves_material_and_params_and_raises_once()
        {
            frm_MaterialAndBucket f = new frm_MaterialAndBucket();
            int raised = 0;
            f.ModifyBucketConfig += new frm_MaterialAndBucket.ParamEventArgs(() => raised++);
            Ui.Show(f, () =>
            {
                Assert.Equal(2, Ui.Get<DataGridView>(f, "dgvBucket").Rows.Count);
                DataGridViewRow row = Row(f, "I8-01");
                row.Cells["PartNo"].Value = "I8-P3";
                row.Cells["Speed2"].Value = 1.5m;
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("Green", Row(f, "I8-01").Cells["PartName"].Value);
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal(1, raised);
            DataRow b = db.Query("select PartNo, Speed2, Tolerance from Bucket where MachineCode='I8' and BucketNo='I8-01'").Rows[0];
            Assert.Equal("I8-P3", b["PartNo"]);
            Assert.Equal(1.5m, Convert.ToDecimal(b["Speed2"]));
            Assert.Equal(0.01m, Convert.ToDecimal(b["Tolerance"]));
        }

        [Fact]
        public void MaterialAndBucket_refuses_unknown_material()
        {
            frm_MaterialAndBucket f = new frm_MaterialAndBucket();
            int raised = 0;
            f.ModifyBucketConfig += () => raised++;
            Ui.Show(f, () =>
            {
                // The valid edit on I8-02 comes first; the last assertion shows it is not saved
                // either, so one unknown part rejects the whole save.
                Row(f, "I8-02").Cells["Speed2"].Value = 2m;
                Row(f, "I8-01").Cells["PartNo"].Value = "I8-NONE";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Single(Ui.Messages);
            Assert.Contains("I8-NONE", Ui.Messages[0]);
            Assert.Equal(0, raised);
            // Both seeded rows still have Speed2 1 and their original parts, so neither edit
            // reached Bucket.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from Bucket where MachineCode='I8' and Speed2=1 and PartNo in ('I8-P1','I8-P2')")));
        }

        /// <summary>On the seeded buckets of machine 1 (App.config): two new materials, one put into B01 in the same save.</summary>
        [Fact]
        public void MaterialAndBucket_adds_materials_and_puts_one_into_a_seeded_bucket_in_one_save()
        {
            // Parts are unset on the buckets before the I18- parts are deleted, so no bucket row
            // is left naming a deleted part; it runs before the test and again in finally.
            const string clean = "update Bucket set PartNo=null where MachineCode='1' and PartNo like 'I18-%'; delete from Part where PartNo like 'I18-%'";
            // Machine 1 is the one App.config seeds, with buckets B01 to B08.
            Common.Mtd.MachineID = "1";
            db.Execute(clean);
            try
            {
                frm_MaterialAndBucket f = new frm_MaterialAndBucket();
                Ui.Show(f, () =>
                {
                    Assert.Equal(new[] { "B01", "B02", "B03", "B04", "B05", "B06", "B07", "B08" },
                        Ui.Get<DataGridView>(f, "dgvBucket").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BucketNo"].Value.ToString()));
                    // New parts are added straight to the grid's DataTable, as rows typed into the
                    // grid would be.
                    DataTable parts = (DataTable)Ui.Get<DataGridView>(f, "dgvPart").DataSource;
                    parts.Rows.Add("I18-P1", "Sugar");
                    parts.Rows.Add("I18-P2", "Salt");
                    // B01 points at a part that exists only in the unsaved grid, so the one save
                    // must store both the new parts and the bucket link; Salt appearing after the
                    // save shows the link resolved.
                    Row(f, "B01").Cells["PartNo"].Value = "I18-P2";
                    Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Equal("Salt", Row(f, "B01").Cells["PartName"].Value);
                });
                Assert.Empty(Ui.Messages);
                Assert.Equal(new[] { "I18-P1 Sugar", "I18-P2 Salt" }, db.Query("select PartNo, PartName from Part where PartNo like 'I18-%' order by PartNo")
                    .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                Assert.Equal("I18-P2", db.Scalar("select PartNo from Bucket where MachineCode='1' and BucketNo='B01'"));
            }
            finally
            {
                db.Execute(clean);
            }
        }

        /// <summary>
        /// Adding a valid I8-P4 next to a row that repeats I8-P1 or has an empty number must reject
        /// everything: no new part, no bucket change, no event and one message.
        /// </summary>
        [Theory]
        [InlineData("I8-P1")]
        [InlineData("")]
        public void MaterialAndBucket_refuses_an_existing_or_empty_material_number_and_saves_nothing(string partNo)
        {
            frm_MaterialAndBucket f = new frm_MaterialAndBucket();
            int raised = 0;
            f.ModifyBucketConfig += () => raised++;
            Ui.Show(f, () =>
            {
                DataTable parts = (DataTable)Ui.Get<DataGridView>(f, "dgvPart").DataSource;
                parts.Rows.Add("I8-P4", "Black");
                parts.Rows.Add(partNo, "Again");
                Row(f, "I8-01").Cells["PartNo"].Value = "I8-P4";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Single(Ui.Messages);
            Assert.Contains(partNo, Ui.Messages[0]);
            Assert.Equal(0, raised);
            // group_concat gives Red, so I8-P1 keeps its name rather than Again, and the sum
            // counts I8-P4 rows as 0, so it was not inserted: together Red 0.
            Assert.Equal("Red 0", db.Scalar("select concat(group_concat(PartName), ' ', sum(PartNo='I8-P4')) from Part where PartNo in ('I8-P1', 'I8-P4')"));
            // The bucket keeps I8-P1, though its grid row had been pointed at I8-P4.
            Assert.Equal("I8-P1", db.Scalar("select PartNo from Bucket where MachineCode='I8' and BucketNo='I8-01'"));
        }

        /// <summary>
        /// Adding 2.5 kg to I8-02 takes it from 5 to 7.5 in grid and table and writes one type 1
        /// record with Qty 2.5, StockBefore 5, StockAfter 7.5, no barcode and the user; I8-01 stays
        /// at 10.
        /// </summary>
        [Fact]
        public void TankStorageAdd_adds_kg_and_writes_stock_in_record()
        {
            frm_TankStorageAdd f = new frm_TankStorageAdd();
            int raised = 0;
            f.FinishStockAdd += new frm_TankStorageAdd.ParamEventArgs(() => raised++);
            Ui.Show(f, () =>
            {
                Row(f, "I8-02");
                Ui.Get<TextBox>(f, "txtQty").Text = "2.5";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(7.5m, Convert.ToDecimal(Row(f, "I8-02").Cells["Stock"].Value));
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal(1, raised);
            Assert.Equal(7.5m, Stock("I8-02"));
            Assert.Equal(10m, Stock("I8-01"));
            DataRow r = Records().Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "I8-02", "I8-P2", 1, 2.5m, 5m, 7.5m, DBNull.Value, "I8-op" },
                new object[] { r["BucketNo"], r["PartNo"], r["RecordType"], r["Qty"], r["StockBefore"], r["StockAfter"], r["Barcode"], r["op1"] });
        }

        /// <summary>
        /// A counted stock of 0 on I8-01 replaces 10; the type 2 record stores Qty as the
        /// difference, 0 - 10 = -10, with before 10 and after 0.
        /// </summary>
        [Fact]
        public void BucketStockAdjust_sets_counted_stock_and_writes_adjust_record()
        {
            frm_BucketStockAdjust f = new frm_BucketStockAdjust();
            int raised = 0;
            f.FinishStockAdjust += new frm_BucketStockAdjust.ParamEventArgs(() => raised++);
            Ui.Show(f, () =>
            {
                Row(f, "I8-01");
                Ui.Get<TextBox>(f, "txtQty").Text = "0";
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal(1, raised);
            Assert.Equal(0m, Stock("I8-01"));
            DataRow r = Records().Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "I8-01", "I8-P1", 2, -10m, 10m, 0m, "I8-op" },
                new object[] { r["BucketNo"], r["PartNo"], r["RecordType"], r["Qty"], r["StockBefore"], r["StockAfter"], r["op1"] });
        }

        /// <summary>
        /// The add screen refuses 0, negative and non-numeric kg; the adjust screen refuses
        /// negative and empty input but accepts 0, as the adjust test shows. Each refusal leaves
        /// one message, no event, stock 10 and no record.
        /// </summary>
        [Theory]
        [InlineData(false, "0")]
        [InlineData(false, "-1")]
        [InlineData(false, "abc")]
        [InlineData(true, "-0.5")]
        [InlineData(true, "")]
        public void Stock_screens_refuse_bad_kg(bool adjust, string kg)
        {
            int raised = 0;
            Form f;
            if (adjust) { frm_BucketStockAdjust a = new frm_BucketStockAdjust(); a.FinishStockAdjust += () => raised++; f = a; }
            else { frm_TankStorageAdd a = new frm_TankStorageAdd(); a.FinishStockAdd += () => raised++; f = a; }
            Ui.Show(f, () =>
            {
                Row(f, "I8-01");
                Ui.Get<TextBox>(f, "txtQty").Text = kg;
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Single(Ui.Messages);
            Assert.Equal(0, raised);
            Assert.Equal(10m, Stock("I8-01"));
            Assert.Equal(0, Records().Rows.Count);
        }

        /// <summary>
        /// BC1 carries 4 kg of I8-P2, which sits in I8-02, so the bucket is found from the
        /// material: stock 5 + 4 = 9. The barcode moves to state 1 with BucketNo, op1 and a fresh
        /// FeedinTime, and a type 1 record keeps the barcode.
        /// </summary>
        [Fact]
        public void BarcodeAdd_puts_barcode_into_its_materials_bucket()
        {
            frm_BucketStockBarcodeAdd f = new frm_BucketStockBarcodeAdd();
            Ui.Show(f, () =>
            {
                Ui.Get<TextBox>(f, "txtBarcode").Text = "I8-BC1";
                Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(9m, Convert.ToDecimal(Row(f, "I8-02").Cells["Stock"].Value));
            });
            Assert.Empty(Ui.Messages);
            DataRow bc = db.Query("select BarcodeState, BucketNo, op1, FeedinTime from MaterialBarcode where Barcode='I8-BC1'").Rows[0];
            Assert.Equal(new object[] { 1, "I8-02", "I8-op" }, new object[] { bc["BarcodeState"], bc["BucketNo"], bc["op1"] });
            Assert.True(DateTime.Now - (DateTime)bc["FeedinTime"] < TimeSpan.FromMinutes(5));
            Assert.Equal(9m, Stock("I8-02"));
            DataRow r = Records().Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "I8-02", "I8-P2", 1, 4m, 5m, 9m, "I8-BC1", "I8-op" },
                new object[] { r["BucketNo"], r["PartNo"], r["RecordType"], r["Qty"], r["StockBefore"], r["StockAfter"], r["Barcode"], r["op1"] });
        }

        /// <summary>Unknown, used (state 2), already in a bucket (state 1), material in no bucket, expired.</summary>
        [Theory]
        [InlineData("I8-BCX")]
        [InlineData("I8-BC2")]
        [InlineData("I8-BC3")]
        [InlineData("I8-BC4")]
        [InlineData("I8-BC5")]
        public void BarcodeAdd_refuses_unknown_used_bucketless_and_expired_barcodes(string barcode)
        {
            // The state is read before the attempt; for the unknown barcode both reads give null,
            // so the comparison below still holds.
            object state = db.Scalar("select BarcodeState from MaterialBarcode where Barcode=@p0", barcode);
            frm_BucketStockBarcodeAdd f = new frm_BucketStockBarcodeAdd();
            Ui.Show(f, () =>
            {
                Ui.Get<TextBox>(f, "txtBarcode").Text = barcode;
                Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
            });
            Assert.Single(Ui.Messages);
            Assert.Contains(barcode, Ui.Messages[0]);
            // The barcode's state is unchanged, neither bucket's stock moved and no record was
            // written.
            Assert.Equal(state, db.Scalar("select BarcodeState from MaterialBarcode where Barcode=@p0", barcode));
            Assert.Equal(new[] { 10m, 5m }, new[] { Stock("I8-01"), Stock("I8-02") });
            Assert.Equal(0, Records().Rows.Count);
        }
    }
}
