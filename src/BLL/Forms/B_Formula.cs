using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AutoScale.DAL;
using AutoScale.Model;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 配方管理: formulas, their entries and parameters. Stored in kg; the tables for the screen give grams.
    /// </summary>
    public class B_Formula
    {
        /// <summary>
        /// 本机料桶: this machine's buckets that hold a material, parameters in grams.
        /// </summary>
        public DataTable GetMachineInfo()
        {
            return new DBHelper().Query("select PartNo, BucketNo, Speed2*1000 Speed2, Speed3*1000 Speed3, Inching*1000 Inching, DropDiff*1000 DropDiff, Tolerance*1000 Tolerance from Bucket where MachineCode=@p0 and PartNo<>'' order by BucketNo", Common.Mtd.MachineID);
        }

        /// <summary>
        /// 本机配方, total weight in grams.
        /// </summary>
        public DataTable GetFormula()
        {
            return new DBHelper().Query("select id, GUID, FormulaCode, ReviewState, FormulaName, FormulaVersion, MaterialTotalWeight*1000 MaterialTotalWeight, MachineCode, CreateTime, UpdateTime, ReviewTime from Formula where MachineCode=@p0 order by FormulaCode", Common.Mtd.MachineID);
        }

        /// <summary>
        /// A formula a work order names cannot be deleted.
        /// </summary>
        public bool CanBeDeleteFormula(FormulaModel fm)
        {
            return Convert.ToInt32(new DBHelper().Scalar("select count(*) from WorkOrder where FormulaCode=@p0", fm.FormulaCode)) == 0;
        }

        public void DeleteFormula(FormulaModel fm)
        {
            new DBHelper().Transaction(db =>
            {
                db.Execute("delete from FormulaParam where EntryID in (select EntryID from FormulaEntry where FormulaGUID=@p0)", fm.GUID);
                db.Execute("delete from FormulaEntry where FormulaGUID=@p0", fm.GUID);
                db.Execute("delete from Formula where GUID=@p0", fm.GUID);
            });
        }

        /// <summary>
        /// 配方明细及参数 in grams; ParamID -1 (Int32) where an entry has no parameters.
        /// </summary>
        public DataTable GetFormulaEntryParam(FormulaEntryParamModel pe)
        {
            DataTable dt = new DBHelper().Query("select e.EntryID, e.MaterialNo, e.BucketNo, e.MaterialWeight*1000 MaterialWeight, ifnull(p.ParamID,-1) ParamID, ifnull(p.Speed2,0)*1000 Speed2, ifnull(p.Speed3,0)*1000 Speed3, ifnull(p.Inching,0)*1000 Inching, ifnull(p.DropDiff,0)*1000 DropDiff, ifnull(p.Tolerance,0)*1000 Tolerance, e.UpdateTime, e.CreateTime from FormulaEntry e left join FormulaParam p on p.EntryID=e.EntryID where e.FormulaGUID=@p0 order by e.EntryID", pe.MFormulaGUID);
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 导入配方: one CSV row per entry (FormulaCode, FormulaName, FormulaVersion, MaterialNo, MaterialWeight in g);
        /// bucket and parameters come from this machine's bucket holding the material. Returns the number of formulas.
        /// </summary>
        public int ImportFormula(DataTable csv)
        {
            Dictionary<string, string> guids = new Dictionary<string, string>();
            new DBHelper().Transaction(db =>
            {
                foreach (DataRow dr in csv.Rows)
                {
                    string code = dr["FormulaCode"].ToString().Trim();
                    string guid;
                    if (!guids.TryGetValue(code, out guid))
                    {
                        if (Exists(db, code)) throw new Exception("配方已存在: " + code);
                        guid = InsertFormula(db, new FormulaModel { FormulaCode = code, FormulaName = dr["FormulaName"].ToString(), FormulaVersion = dr["FormulaVersion"].ToString(), MachineCode = Common.Mtd.MachineID });
                        guids.Add(code, guid);
                    }
                    AddEntry(db, guid, Common.Mtd.MachineID, new FormulaEntryParamModel { MaterialNo = dr["MaterialNo"].ToString().Trim(), MaterialWeight = decimal.Parse(dr["MaterialWeight"].ToString()) / 1000 }, false);
                }
            });
            return guids.Count;
        }

        public void VerifyFormula(FormulaModel fm)
        {
            new DBHelper().Execute("update Formula set ReviewState=1, ReviewTime=now() where GUID=@p0", fm.GUID);
        }

        /// <summary>
        /// Ends the grid's edit, then saves the names of the changed rows.
        /// </summary>
        public void SaveFormulaName(DataTable dtFormula, DataGridView dgv)
        {
            dgv.EndEdit();
            dgv.BindingContext[dgv.DataSource].EndCurrentEdit();
            DataTable changed = dtFormula.GetChanges(DataRowState.Modified);
            if (changed == null) return;
            new DBHelper().Transaction(db =>
            {
                foreach (DataRow dr in changed.Rows)
                {
                    db.Execute("update Formula set FormulaName=@p0, UpdateTime=now() where GUID=@p1", dr["FormulaName"], dr["GUID"]);
                }
            });
        }

        /// <summary>
        /// Deletes the entry and its parameters; the formula's total drops by the entry's weight (kg).
        /// </summary>
        public void DelFormulaEntry(FormulaEntryParamModel pe)
        {
            new DBHelper().Transaction(db =>
            {
                db.Execute("delete from FormulaParam where EntryID=@p0", pe.EntryID);
                db.Execute("delete from FormulaEntry where EntryID=@p0", pe.EntryID);
                db.Execute("update Formula set MaterialTotalWeight=MaterialTotalWeight-@p0, UpdateTime=now() where GUID=@p1", pe.MaterialWeight, pe.MFormulaGUID);
            });
        }

        /// <summary>
        /// Saves the modified entries, creating the parameters an entry lacks, and the formula's total, in one transaction.
        /// </summary>
        public void SaveFormulaEntryParam(List<FormulaEntryParamModel> modified, FormulaModel fm)
        {
            new DBHelper().Transaction(db =>
            {
                foreach (FormulaEntryParamModel pe in modified)
                {
                    db.Execute("update FormulaEntry set MaterialNo=@p0, MaterialWeight=@p1, UpdateTime=now() where EntryID=@p2", pe.MaterialNo, pe.MaterialWeight, pe.EntryID);
                    if (pe.ParamID == -1)
                        db.Execute("insert into FormulaParam (EntryID, Speed2, Speed3, Inching, DropDiff, Tolerance) values (@p0, @p1, @p2, @p3, @p4, @p5)", pe.EntryID, pe.Speed2, pe.Speed3, pe.Inching, pe.DropDiff, pe.Tolerance);
                    else
                        db.Execute("update FormulaParam set Speed2=@p0, Speed3=@p1, Inching=@p2, DropDiff=@p3, Tolerance=@p4 where ParamID=@p5", pe.Speed2, pe.Speed3, pe.Inching, pe.DropDiff, pe.Tolerance, pe.ParamID);
                }
                db.Execute("update Formula set MaterialTotalWeight=@p0, UpdateTime=now() where GUID=@p1", fm.MaterialTotalWeight, fm.GUID);
            });
        }

        /// <summary>
        /// 新增配方; false when the code exists.
        /// </summary>
        public bool AddFormula(FormulaModel fm)
        {
            DBHelper db = new DBHelper();
            if (Exists(db, fm.FormulaCode)) return false;
            InsertFormula(db, fm);
            return true;
        }

        /// <summary>
        /// 复制配方 with its entries and parameters under a new code; false when that code exists.
        /// </summary>
        public bool CopyFormula(FormulaModel fm, string newCode)
        {
            DBHelper helper = new DBHelper();
            if (Exists(helper, newCode)) return false;
            string guid = Guid.NewGuid().ToString();
            helper.Transaction(db =>
            {
                db.Execute("insert into Formula (GUID, FormulaCode, FormulaName, FormulaVersion, MachineCode, MaterialTotalWeight) select @p0, @p1, FormulaName, FormulaVersion, MachineCode, MaterialTotalWeight from Formula where GUID=@p2", guid, newCode, fm.GUID);
                foreach (DataRow dr in db.Query("select EntryID from FormulaEntry where FormulaGUID=@p0 order by EntryID", fm.GUID).Rows)
                {
                    db.Execute("insert into FormulaEntry (FormulaGUID, MaterialNo, BucketNo, MaterialWeight, IsManual) select @p0, MaterialNo, BucketNo, MaterialWeight, IsManual from FormulaEntry where EntryID=@p1", guid, dr["EntryID"]);
                    object id = db.Scalar("select last_insert_id()");
                    db.Execute("insert into FormulaParam (EntryID, Speed1, Speed2, Speed3, Inching, DropDiff, Tolerance) select @p0, Speed1, Speed2, Speed3, Inching, DropDiff, Tolerance from FormulaParam where EntryID=@p1", id, dr["EntryID"]);
                }
            });
            return true;
        }

        /// <summary>
        /// 新增配方明细 (kg) with the parameters of the machine's bucket holding the material; a manual entry keeps
        /// its own tolerance. False when the material is already in the formula.
        /// </summary>
        public bool AddFormulaEntry(FormulaModel fm, FormulaEntryParamModel pe, bool isManual)
        {
            bool added = false;
            new DBHelper().Transaction(db =>
            {
                if (Convert.ToInt32(db.Scalar("select count(*) from FormulaEntry where FormulaGUID=@p0 and MaterialNo=@p1", fm.GUID, pe.MaterialNo)) > 0) return;
                AddEntry(db, fm.GUID, fm.MachineCode, pe, isManual);
                added = true;
            });
            return added;
        }

        private static string InsertFormula(DBHelper db, FormulaModel fm)
        {
            string guid = Guid.NewGuid().ToString();
            db.Execute("insert into Formula (GUID, FormulaCode, FormulaName, FormulaVersion, MachineCode) values (@p0, @p1, @p2, @p3, @p4)", guid, fm.FormulaCode, fm.FormulaName, fm.FormulaVersion, fm.MachineCode);
            return guid;
        }

        private static bool Exists(DBHelper db, string formulaCode)
        {
            return Convert.ToInt32(db.Scalar("select count(*) from Formula where FormulaCode=@p0", formulaCode)) > 0;
        }

        /// <summary>
        /// Inserts the entry, its parameters (none when no bucket holds the material and it is not manual),
        /// and adds its weight to the formula's total.
        /// </summary>
        private static void AddEntry(DBHelper db, string guid, string machineCode, FormulaEntryParamModel pe, bool isManual)
        {
            DataTable bucket = db.Query("select BucketNo, Speed2, Speed3, Inching, DropDiff, Tolerance from Bucket where MachineCode=@p0 and PartNo=@p1", machineCode, pe.MaterialNo);
            DataRow dr = bucket.Rows.Count > 0 ? bucket.Rows[0] : null;
            db.Execute("insert into FormulaEntry (FormulaGUID, MaterialNo, BucketNo, MaterialWeight, IsManual) values (@p0, @p1, @p2, @p3, @p4)", guid, pe.MaterialNo, dr == null ? null : dr["BucketNo"], pe.MaterialWeight, isManual);
            if (dr != null || isManual)
            {
                db.Execute("insert into FormulaParam (EntryID, Speed2, Speed3, Inching, DropDiff, Tolerance) values (last_insert_id(), @p0, @p1, @p2, @p3, @p4)",
                    dr == null ? 0 : dr["Speed2"], dr == null ? 0 : dr["Speed3"], dr == null ? 0 : dr["Inching"], dr == null ? 0 : dr["DropDiff"], isManual ? pe.Tolerance : dr["Tolerance"]);
            }
            db.Execute("update Formula set MaterialTotalWeight=MaterialTotalWeight+@p0, UpdateTime=now() where GUID=@p1", pe.MaterialWeight, guid);
        }
    }
}
