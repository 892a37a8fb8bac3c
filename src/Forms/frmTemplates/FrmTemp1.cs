using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using AutoScale.DAL;

namespace AutoScale.Forms.frmTemplates
{
    /// <summary>
    /// 窗体模板: fills dtLang with this form's SysLanguage rows for Mtd.Language before the derived
    /// form's Load handler runs; SetLanguage puts each text on the control, menu item or grid column of
    /// that name.
    /// </summary>
    public class FrmTemp1 : Form
    {
        protected DataTable dtLang = new DataTable("SysLanguage");

        public FrmTemp1()
        {
            dtLang.Columns.Add("ControlName", typeof(string));
            dtLang.Columns.Add("ControlText", typeof(string));
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                DataTable dt = new DBHelper().Query("select ControlName, ControlText from SysLanguage where FormName=@p0 and Language=@p1", Name, Common.Mtd.Language ?? string.Empty);
                foreach (DataRow dr in dt.Rows) dtLang.Rows.Add(dr["ControlName"], dr["ControlText"]);
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.DB);
            }
            base.OnLoad(e);
        }

        /// <summary>The language text of the message code, or text when the language has none.</summary>
        protected string GetText(string code, string text)
        {
            DataRow[] dr = dtLang.Select("ControlName='" + code + "'");
            return dr.Length > 0 ? dr[0]["ControlText"].ToString() : text;
        }

        protected void SetLanguage()
        {
            foreach (DataRow dr in dtLang.Rows)
            {
                string name = dr["ControlName"].ToString();
                string text = dr["ControlText"].ToString();
                if (name == Name) { Text = text; continue; }
                FieldInfo field = GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                object target = field == null ? null : field.GetValue(this);
                if (target is Control) ((Control)target).Text = text;
                else if (target is ToolStripItem) ((ToolStripItem)target).Text = text;
                else if (target is DataGridViewColumn) ((DataGridViewColumn)target).HeaderText = text;
            }
        }
    }
}
