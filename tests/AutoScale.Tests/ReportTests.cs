/*
 * Opens each report form by its type name, queries one seeded day with an optional filter, and
 * compares the grid with an expected string. Seed rewrites every I10- row in the weighing, alarm,
 * stock, batch, formula and work-order tables. It places rows exactly at the day's first and last
 * second and one second outside either end, so an inclusive range that is off by one second shows
 * up. Shown flattens the chosen columns into one string, so each InlineData case needs only a form
 * name, a filter and the expected text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AutoScale.DAL;
using Xunit;

namespace AutoScale.Tests
{
    /// <summary>
    /// The menu's report screens over rows of 2004-10-04..06 (this issue's days, keys I10-). The range asked is
    /// 2004-10-05 00:00:00 .. 23:59:59; rows at both ends are in it, rows one second outside it must not show.
    /// </summary>
    public class ReportTests
    {
        static void Seed()
        {
            // Only I10- keys are deleted and reinserted, so the seed can run before every theory
            // case.
            DBHelper db = new DBHelper();
            db.Execute("delete from Part where PartNo like 'I10-%'");
            db.Execute("insert into Part (PartNo, PartName) values ('I10-M1','I10-Red'),('I10-M2','I10-Blue')");
            db.Execute("delete from WeighingRecord where WorkOrderNo like 'I10-%'");
            // The I10-WO3 rows sit one second before the day and at the next midnight, so no
            // weighing report may show them.
            db.Execute("insert into WeighingRecord (WorkOrderNo, Batch, MaterialNo, ChannelNo, WeighingValue, IsError, IsManual, CreateTime) values"
                + " ('I10-WO1',1,'I10-M1','1',1.0,0,0,'2004-10-05 00:00:00'), ('I10-WO1',1,'I10-M2','2',0.5,1,0,'2004-10-05 08:00:00'),"
                + " ('I10-WO1',2,'I10-M1','1',1.1,0,1,'2004-10-05 23:59:59'), ('I10-WO2',1,'I10-M1','1',2.0,0,1,'2004-10-05 12:00:00'),"
                + " ('I10-WO3',1,'I10-M1','1',9.0,0,1,'2004-10-04 23:59:59'), ('I10-WO3',1,'I10-M2','2',9.0,0,1,'2004-10-06 00:00:00')");
            db.Execute("delete from AlarmLog where AlarmCode like 'I10-%'");
            db.Execute("insert into AlarmLog (AlarmTime, AlarmCode, AlarmMsg, AlarmNote, AlarmGroup) values ('2004-10-04 23:59:59','I10-A0','A001','',''),"
                + " ('2004-10-05 00:00:00','I10-A1','A001','n1','g'), ('2004-10-05 23:59:59','I10-A2','A002','',''), ('2004-10-06 00:00:00','I10-A3','A001','','')");
            db.Execute("delete from BucketStockRecord where BucketNo like 'I10-%'");
            // Judging by the expected rows, RecordType 2 rows feed the adjustment report and
            // RecordType 1 rows feed the stock-in report. I10-B3 has no PartNo yet must still show
            // when the filter is empty.
            db.Execute("insert into BucketStockRecord (BucketNo, PartNo, RecordType, Qty, StockBefore, StockAfter, Barcode, op1, CreateTime) values"
                + " ('I10-B1','I10-M1',2,0,5,4,null,'op','2004-10-05 00:00:00'), ('I10-B2','I10-M2',2,0,3,6,null,'op','2004-10-05 12:00:00'),"
                + " ('I10-B3',null,2,0,1,2,null,'op','2004-10-05 13:00:00'), ('I10-B1','I10-M1',2,0,4,1,null,'op','2004-10-06 00:00:00'),"
                + " ('I10-B1','I10-M1',1,2,0,2,'I10-BC1','op','2004-10-05 23:59:59'), ('I10-B2','I10-M2',1,1,0,1,'I10-BC2','op','2004-10-05 06:00:00'),"
                + " ('I10-B1','I10-M1',1,2,0,2,'I10-BC0','op','2004-10-04 23:59:59')");
            db.Execute("delete from WorkOrderBatch where WorkOrderNo like 'I10-%'");
            // Batch 2 of I10-WO1 has an empty barcode and is expected to be left out of the
            // barcode report.
            db.Execute("insert into WorkOrderBatch (WorkOrderNo, Batch, BatchWeight, Barcode, op1, CreateTime) values"
                + " ('I10-WO1',1,1.5,'I10-WB1','op','2004-10-05 00:00:00'), ('I10-WO1',2,1.1,'','op','2004-10-05 10:00:00'),"
                + " ('I10-WO1',3,1.1,'I10-WB3','op','2004-10-06 00:00:00'), ('I10-WO2',1,2.0,'I10-WB4','op','2004-10-05 23:59:59')");
            db.Execute("delete from FormulaEntry where FormulaGUID='I10-G1'");
            db.Execute("delete from Formula where GUID='I10-G1'");
            // Formula I10-F1 holds 0.55 kg of I10-M1 and 0.3 kg of I10-M2, which together make the
            // 0.85 total.
            db.Execute("insert into Formula (GUID, FormulaCode, MachineCode, MaterialTotalWeight) values ('I10-G1','I10-F1','I10',0.85)");
            db.Execute("insert into FormulaEntry (FormulaGUID, MaterialNo, BucketNo, MaterialWeight) values ('I10-G1','I10-M1','1',0.55), ('I10-G1','I10-M2','2',0.3)");
            db.Execute("delete from WorkOrder where WorkOrderNo like 'I10-%'");
            // I10-WO1 finished 2 batches and I10-WO2 finished 1; these counts multiply the formula
            // weights in the cost analysis.
            db.Execute("insert into WorkOrder (WorkOrderNo, FormulaCode, TargetBatchNum, FinishBatchNum, OrderState, CreateTime) values"
                + " ('I10-WO1','I10-F1',3,2,2,'2004-10-05 09:00:00'), ('I10-WO2','I10-F1',1,1,3,'2004-10-05 10:00:00'), ('I10-WO3','I10-F1',1,1,1,'2004-10-06 00:00:00')");
        }

        /// <summary>Cells of the given columns, space-joined per row, rows joined by '|'; numbers without trailing zeros.</summary>
        static string Shown(DataGridView g, string columns)
        {
            // Decimals use the invariant culture and drop trailing zeros, so a stored 1.10 shows
            // as 1.1 and 2.00 as 2. Other cells use ToString, so booleans read True or False and
            // an empty note leaves a trailing space, as in "I10-A2 A002 ".
            return string.Join("|", g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Split(',').Select(c =>
                r.Cells[c].Value is decimal d ? d.ToString("0.######", CultureInfo.InvariantCulture) : r.Cells[c].Value.ToString()))));
        }

        /// <summary>
        /// Cost-analysis example for I10-WO1: for I10-M1, 0.55 x 2 = 1.1 against 1.0 + 1.1 = 2.1
        /// weighed gives 1. For I10-M2, 0.3 x 2 = 0.6 against 0.5 gives -0.1. In consumption,
        /// I10-M1 sums 1.0 + 1.1 + 2.0 = 4.1 over 3 weighings.
        /// </summary>
        [Theory]
        // weighed rows newest first, both ends in, one second outside either end out
        [InlineData("frm_Rpt_WeighingRecord", "txtWorkOrderNo", "I10-", "WorkOrderNo,PartName,WeighingValue,IsError",
            "I10-WO1 I10-Red 1.1 False|I10-WO2 I10-Red 2 False|I10-WO1 I10-Blue 0.5 True|I10-WO1 I10-Red 1 False")]
        [InlineData("frm_Rpt_ManualWeighingInquiry", "txtWorkOrderNo", "", "WorkOrderNo,Batch,WeighingValue", "I10-WO1 2 1.1|I10-WO2 1 2")]
        [InlineData("frm_Rpt_ErrorLog", null, null, "AlarmCode,AlarmMsg,AlarmNote", "I10-A2 A002 |I10-A1 A001 n1")]
        // an adjustment without a material still shows with no filter
        [InlineData("frm_Rpt_BucketStockAdjust", "txtMaterialNo", "", "BucketNo,StockBefore,StockAfter", "I10-B3 1 2|I10-B2 3 6|I10-B1 5 4")]
        [InlineData("frm_Rpt_BucketStockInRecord", "txtMaterialNo", "I10-M1", "BucketNo,Barcode,Qty", "I10-B1 I10-BC1 2")]
        // a batch without a barcode is left out
        [InlineData("frm_WeighingBarcode", "txtWorkOrderNo", "I10-WO1", "WorkOrderNo,Batch,Barcode", "I10-WO1 1 I10-WB1")]
        // kg summed and weighings counted per material, in the range only
        [InlineData("frm_Rpt_MaterialConsumption", "txtMaterialNo", "I10-", "MaterialNo,PartName,WeighingValue,WeighingCount", "I10-M1 I10-Red 4.1 3|I10-M2 I10-Blue 0.5 1")]
        // formula kg x finished batches against all kg weighed for the order; a material never weighed counts 0
        [InlineData("frm_Rpt_WorkOrderCostAnalysis", "txtWorkOrderNo", "I10-", "WorkOrderNo,MaterialNo,FormulaWeight,WeighingValue,DiffWeight",
            "I10-WO2 I10-M1 0.55 2 1.45|I10-WO2 I10-M2 0.3 0 -0.3|I10-WO1 I10-M1 1.1 2.1 1|I10-WO1 I10-M2 0.6 0.5 -0.1")]
        public void Report_shows_the_rows_of_its_range_and_filter(string form, string filterBox, string filter, string columns, string expected)
        {
            Seed();
            Common.Mtd.Language = "zh-CN";
            // The type is looked up by name in the assembly containing frmWaitingBox, so any
            // report form there can be listed in the theory data.
            Form f = (Form)Activator.CreateInstance(typeof(AutoScale.Forms.frmWaitingBox).Assembly.GetType("AutoScale.Forms." + form));
            string shown = null;
            Ui.Show(f, () =>
            {
                // The range runs from the day's midnight through 23:59:59 of the same day, so both
                // edge rows are in it.
                Ui.Get<DateTimePicker>(f, "dtpFrom").Value = new DateTime(2004, 10, 5);
                Ui.Get<DateTimePicker>(f, "dtpTo").Value = new DateTime(2004, 10, 5, 23, 59, 59);
                // A null box means the form is queried with no filter, as for the error log.
                if (filterBox != null) Ui.Get<TextBox>(f, filterBox).Text = filter;
                Ui.Call(f, "btnQuery_Click", null, EventArgs.Empty);
                shown = Shown(Ui.Get<DataGridView>(f, "dgvReport"), columns);
            });
            // The query must finish without any message recorded.
            Assert.Empty(Ui.Messages);
            Assert.Equal(expected, shown);
        }
    }
}
