using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using AutoScale.DAL;
using AutoScale.Model;
using Common;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 原料条码管理: the local barcodes (query, add, delete, CSV import) and the fetch of this
    /// machine's new barcodes from the MES.
    /// </summary>
    public class B_MaterialBarcode
    {
        /// <summary>
        /// Barcodes whose barcode and material number or name contain the given texts; only state 0
        /// when OnlyShowNoUsed, only created between DateFrom2 and DateTo2 when QueryByDate.
        /// </summary>
        public DataTable GetMaterialBarcodes(MaterialBarcodeModel query)
        {
            string sql = "select b.id, b.Barcode, b.MaterialNo, p.PartName, b.UnitBarcodeWeight, b.ExpirationDate, b.BarcodeState, b.CreateTime"
                + " from MaterialBarcode b left join Part p on p.PartNo = b.MaterialNo"
                + " where b.Barcode like @p0 and (b.MaterialNo like @p1 or p.PartName like @p1)";
            if (query.OnlyShowNoUsed)
                sql += " and b.BarcodeState = 0";
            if (query.QueryByDate)
                sql += " and b.CreateTime between @p2 and @p3";
            sql += " order by b.CreateTime desc, b.id desc";
            return new DBHelper().Query(sql, "%" + query.Barcode + "%", "%" + query.MaterialNo + "%", query.DateFrom2, query.DateTo2);
        }

        /// <summary>
        /// Only a barcode not yet fed into a bucket (state 0) may be deleted.
        /// </summary>
        public bool BarcodeCanBeDelete(MaterialBarcodeModel m)
        {
            object state = new DBHelper().Scalar("select BarcodeState from MaterialBarcode where Barcode=@p0", m.Barcode);
            return state != null && Convert.ToInt32(state) == 0;
        }

        public void DeleteBarcode(MaterialBarcodeModel m)
        {
            new DBHelper().Execute("delete from MaterialBarcode where Barcode=@p0", m.Barcode);
        }

        /// <summary>
        /// Parts the add screen offers as materials.
        /// </summary>
        public DataTable GetPart()
        {
            return new DBHelper().Query("select PartNo, PartName from Part order by PartNo");
        }

        /// <summary>
        /// Adds one barcode in state 0; false when the barcode already exists.
        /// </summary>
        public bool AddBarcode(MaterialBarcodeModel m)
        {
            return new DBHelper().Execute(InsertBarcode, m.Barcode, m.MaterialNo, m.UnitBarcodeWeight, m.ExpirationDate) > 0;
        }

        /// <summary>
        /// Imports the CSV rows (columns Barcode, MaterialNo, UnitBarcodeWeight, ExpirationDate) in
        /// one save. Barcodes already present are skipped; when dates are needed, a row without one
        /// refuses the whole file. Returns how many barcodes were imported.
        /// </summary>
        public int ImportBarcode(DataTable csv, bool needExpirationDate)
        {
            for (int i = 0; i < csv.Rows.Count; i++)
            {
                if (needExpirationDate && string.IsNullOrWhiteSpace(csv.Rows[i]["ExpirationDate"].ToString()))
                    throw new Exception(string.Format("第{0}行条码{1}没有质保期限,未导入任何条码", i + 1, csv.Rows[i]["Barcode"]));
            }
            int count = 0;
            new DBHelper().Transaction(db =>
            {
                foreach (DataRow dr in csv.Rows)
                {
                    string date = dr["ExpirationDate"].ToString().Trim();
                    count += db.Execute(InsertBarcode, dr["Barcode"].ToString().Trim(), dr["MaterialNo"].ToString().Trim(),
                        decimal.Parse(dr["UnitBarcodeWeight"].ToString(), CultureInfo.InvariantCulture),
                        date.Length == 0 ? (object)null : DateTime.Parse(date, CultureInfo.InvariantCulture));
                }
            });
            return count;
        }

        // Inserts a barcode in state 0 unless it is already there (then 0 rows).
        private const string InsertBarcode = "insert into MaterialBarcode (Barcode, MaterialNo, UnitBarcodeWeight, ExpirationDate, BarcodeState)"
            + " select @p0, @p1, @p2, @p3, 0 from dual where not exists (select 1 from MaterialBarcode where Barcode=@p0)";

        /// <summary>
        /// The local barcodes, so that the MES fetch can leave out those already here.
        /// </summary>
        public DataTable GetMaterialBarcode()
        {
            return new DBHelper().Query("select Barcode from MaterialBarcode");
        }

        /// <summary>
        /// This machine's MES barcodes not yet fetched.
        /// </summary>
        public DataTable GetMESMaterialBarcode(string machineID)
        {
            return new DBHelper(DBHelper.MES).Query("select id, Barcode, MaterialNo, UnitBarcodeWeight, ExpirationDate from MES_MaterialBarcode where MachineID=@p0 and GetFlag=0 order by id", machineID);
        }

        /// <summary>
        /// Inserts the MES barcodes that are not local yet, in state 0; false when the save failed.
        /// </summary>
        public bool AddMESMaterialBarcode(DataTable local, DataTable mes)
        {
            HashSet<string> have = new HashSet<string>();
            foreach (DataRow dr in local.Rows) have.Add(dr["Barcode"].ToString());
            return Save(new DBHelper(), db =>
            {
                foreach (DataRow dr in mes.Rows)
                {
                    if (have.Add(dr["Barcode"].ToString()))
                        db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, UnitBarcodeWeight, ExpirationDate, BarcodeState) values (@p0, @p1, @p2, @p3, 0)",
                            dr["Barcode"], dr["MaterialNo"], dr["UnitBarcodeWeight"], dr["ExpirationDate"]);
                }
            });
        }

        /// <summary>
        /// Flags the fetched rows in the MES so that the next fetch leaves them out.
        /// </summary>
        public bool UpdateMESMaterialBarcode(string machineID, DataTable mes)
        {
            return Save(new DBHelper(DBHelper.MES), db =>
            {
                foreach (DataRow dr in mes.Rows)
                    db.Execute("update MES_MaterialBarcode set GetFlag=1 where id=@p0 and MachineID=@p1", dr["id"], machineID);
            });
        }

        /// <summary>
        /// Deletes this machine's fetched MES rows created before the first day of last month.
        /// </summary>
        public bool DeleteMESMaterialBarcode(string machineID)
        {
            DateTime firstOfLastMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
            return Save(new DBHelper(DBHelper.MES), db =>
                db.Execute("delete from MES_MaterialBarcode where MachineID=@p0 and GetFlag=1 and CreateTime < @p1", machineID, firstOfLastMonth));
        }

        // One save; a failure is logged and reported as false.
        private static bool Save(DBHelper helper, Action<DBHelper> work)
        {
            try
            {
                helper.Transaction(work);
                return true;
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.DB);
                return false;
            }
        }
    }
}
