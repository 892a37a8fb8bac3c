/*
 * Shows PLC parameter values grouped on tabs and lets the user write edited values back. On load
 * it picks the device entry for the machine settings, fetches each group's address table through
 * B_SystemConfig, then starts one asynchronous FatekProtocol read per group. Each reply is
 * converted, divided by ten and bound to that group's grid on the UI thread. Right-clicking a grid
 * tags the shared context menu with the group name. Its save item multiplies that group's values
 * by ten, sends them in one write, and on a "0" status re-reads the group to refresh the grid. The
 * manual-scale tab talks to a second device entry through its own read and write paths, and the
 * IOGroup field tells the reply handlers which table a reply belongs to.
 */
using AutoScale.Business.Common.SystemClass;
using AutoScale.BLL.Forms;
using DeviceService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Common;
using AutoScale.Forms.frmTemplates;
namespace AutoScale.Forms
{
    /// <summary>
    /// Holds one DataTable per parameter group. In each table, the IOAddress column lists PLC
    /// addresses and the IOValue column holds the scaled values shown and edited in the matching
    /// grid.
    /// </summary>
    public class frm_SystemConfig : FrmTemp1
    {
        #region 声明
        /// <summary>
        /// Reader for the refresh after a write. LoadPLCValue replaces it with a new instance on
        /// every call, and its reply goes to fpLoad_ReadMixedDataComplete.
        /// </summary>
        DeviceService.FatekProtocol fpLoad;
        /// <summary>
        /// Writer for the four main groups, recreated on every save.
        /// </summary>
        DeviceService.FatekProtocol fpWrite;
        /// <summary>
        /// Reader and writer for the device in msds, recreated per request in the same way as the
        /// main-group instances.
        /// </summary>
        DeviceService.FatekProtocol fpMSLoad;
        DeviceService.FatekProtocol fpMSWrite;
        /// <summary>
        /// Protocol instance used by btnGetEmptyBucketWt_Click.
        /// </summary>
        DeviceService.FatekProtocol fp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvInchOn;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dgvInchOff;
        private System.Windows.Forms.DataGridView dgvSOT;
        private System.Windows.Forms.DataGridView dgvOther;
        private System.Windows.Forms.ContextMenuStrip cms1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValue2;
        private System.Windows.Forms.DataGridViewTextBoxColumn id3;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValue3;
        private System.Windows.Forms.DataGridViewTextBoxColumn id4;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOName4;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValue4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dgvManualScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOName5;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValue5;
        /// <summary>
        /// The tables start empty, so the load loops see zero rows for any group that bindDgv fails
        /// to fill. bindDgv replaces them with the tables returned by GetIO_Config.
        /// </summary>
        DataTable dtInchOn = new DataTable();
        DataTable dtInchOff = new DataTable();
        DataTable dtSOT = new DataTable();
        DataTable dtOther = new DataTable();
        DataTable dtManualScale = new DataTable();
        /// <summary>
        /// Device entries chosen when the form is constructed. FirstOrDefault yields null when no
        /// entry has the name, and any later use of ds.IP or msds.IP then throws. The load handler
        /// chooses ds again from the machine settings.
        /// </summary>
        AutoScale.Business.Common.SystemClass.DeviceService ds = LoadDeviceXml.listDeviceServices.Where(g => g.Name == "MMicroScale01").FirstOrDefault();
        DeviceService.Device.DeviceService msds = LoadDeviceXmlMS.listDeviceServicesMS.Where(N => N.Name == "MSScale").FirstOrDefault();
        /// <summary>
        /// Group whose reply is expected next. It is "ALL" during load and otherwise the group name
        /// copied from the context menu on save. The read-reply and write-reply handlers switch on
        /// it.
        /// </summary>
        string IOGroup = string.Empty;
        /// <summary>
        /// One reader per group, so each of the four load-time reads keeps its own reply handler.
        /// Each field is replaced whenever its LoadPLCValue_ method runs again.
        /// </summary>
        DeviceService.FatekProtocol fpLoad_InchOn = null;
        DeviceService.FatekProtocol fpLoad_InchOff = null;
        DeviceService.FatekProtocol fpLoad_SOT = null;
        DeviceService.FatekProtocol fpLoad_Other = null;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 构造方法
        /// <summary>
        /// Only builds the controls; device selection and data loading wait for the Load event.
        /// </summary>
        public frm_SystemConfig()
        {
            InitializeComponent();
        }
        #endregion
        #region 窗体加载-frm_SystemConfig_Load
        /// <summary>
        /// Performs the first fill: adjusts the tabs, picks devices, loads the address tables, then
        /// starts the reads. Any exception, including one rethrown by a read starter, ends the
        /// sequence and is shown in a message box, so groups after the failing one are not read.
        /// </summary>
        private void frm_SystemConfig_Load(object sender, EventArgs e)
        {
            try
            {
                if (Mtd.OnLineManualScaleType < 2)
                {
                    // Given the order in which InitializeComponent adds the tabs, index 4 is
                    // tabPage5, the manual-scale tab. After removal, dgvManualScale still exists
                    // but is not shown.
                    this.tabControl1.TabPages.RemoveAt(4);
                }
                // msds is looked up again only in setups that keep the manual-scale tab.
                if(Mtd.OnLineManualScaleType >= 2)
                   msds = LoadDeviceXmlMS.listDeviceServicesMS.Where(N => N.Name == "MSScale").FirstOrDefault();
                #region 根据系统参数显示不同的参数控制柜
                // FunctionType 1 wins regardless of MachineType, and MachineType 24 matters only
                // when FunctionType is 0. Every other combination falls back to the same entry as
                // the field default.
                if (Mtd.FunctionType == 1)//4驱系统
                {
                    ds = LoadDeviceXml.listDeviceServices.Where(g => g.Name == "SMicroScale01").FirstOrDefault();
                }
                else if (Mtd.FunctionType == 0 && Mtd.MachineType == 24)//抗剥离强度
                {
                    ds = LoadDeviceXml.listDeviceServices.Where(g => g.Name == "MMicroScale2412").FirstOrDefault();
                }
                else
                {
                    ds = LoadDeviceXml.listDeviceServices.Where(g => g.Name == "MMicroScale01").FirstOrDefault();
                }
                #endregion

                SetLanguage();//设置配置语言

                List<string> ltIO = new List<string>();
                // "ALL" makes bindDgv fetch every table in one pass. The four reads below use
                // their own reply handlers, so this value does not steer their replies.
                IOGroup = "ALL";
                bindDgv();

                #region 交气锤时间

                // Addresses are gathered in table order and sent as one request. A group with no
                // rows still starts a read, with an empty address array.
                foreach (DataRow dr in dtInchOn.Rows)
                {
                    ltIO.Add(dr["IOAddress"].ToString());
                }
                LoadPLCValue_InchOn(ltIO);
                #endregion
                #region 交气撞时间

                // A new list keeps each request limited to its own group's addresses.
                ltIO = new List<string>();
                foreach (DataRow dr in dtInchOff.Rows)
                {
                    ltIO.Add(dr["IOAddress"].ToString());
                }
                LoadPLCValue_InchOff(ltIO);
                #endregion

                #region  计量超时时间

                ltIO = new List<string>();
                foreach (DataRow dr in dtSOT.Rows)
                {
                    ltIO.Add(dr["IOAddress"].ToString());
                }
                LoadPLCValue_SOT(ltIO);
 
                #endregion

                #region 其他参数

                ltIO = new List<string>();
                foreach (DataRow dr in dtOther.Rows)
                {
                    ltIO.Add(dr["IOAddress"].ToString());
                }
                LoadPLCValue_Other(ltIO);
                #endregion
                #region 添加手动磅地址信息

                // The manual-scale table is filled only when OnLineManualScaleType is 2 or more.
                // In other setups this list stays empty and no read is started.
                List<string> ltManualScase = new List<string>();
                if (dtManualScale != null && dtManualScale.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtManualScale.Rows)
                    {
                        ltManualScase.Add(dr["IOAddress"].ToString());
                    }
                }
                if (Mtd.OnLineManualScaleType >= 2)
                    msLoadPLCValue(ltManualScase);
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 绑定表-bindDgv
        /// <summary>
        /// Fetches address tables for the group named in IOGroup. A name that matches no case
        /// leaves every table unchanged. Errors are shown and swallowed, so callers go on with the
        /// previous tables.
        /// </summary>
        private void bindDgv()
        {
            try
            {
                B_SystemConfig bll = new B_SystemConfig();
                switch (IOGroup)
                {
                    case "InchOn":
                        dtInchOn = bll.GetIO_Config("1", "INCH_ON_T");
                        break;
                    case "InchOff":
                        dtInchOff = bll.GetIO_Config("1", "INCH_OFF_T");
                        break;
                    case "SOT":
                        dtSOT = bll.GetIO_Config("1", "S_OV_T");
                        break;
                    case "Other":
                        dtOther = bll.GetIO_Config("1", "OTHER");
                        break;
                    case "ALL":
                        #region 交气锤时间
                        dtInchOn = bll.GetIO_Config("1", "INCH_ON_T");
                        dtInchOff = bll.GetIO_Config("1", "INCH_OFF_T");
                        dtSOT = bll.GetIO_Config("1", "S_OV_T");
                        dtOther = bll.GetIO_Config("1", "OTHER");
                        // Manual-scale addresses are fetched only under the same condition that
                        // keeps its tab and starts its read in the load handler.
                        if (Mtd.OnLineManualScaleType >= 2)
                        dtManualScale = bll.GetIO_Config("1", "ManualScale");
                        #endregion
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 最后一步查看系统信息 - LoadPLCValue
        /// <summary>
        /// Starts the refresh read used after a successful write. Its reply handler relies on
        /// IOGroup still naming the saved group when the reply arrives. Exceptions, such as a null
        /// ds or a non-numeric port, pass up to the caller.
        /// </summary>
        private void LoadPLCValue(List<string> ltIO)
        {
            try
            {
                string[] strIO = ltIO.ToArray();
                fpLoad = new DeviceService.FatekProtocol();
                fpLoad.ReadMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpLoad_ReadMixedDataComplete);
                // int.Parse throws on a non-numeric Port; the catch below rethrows it.
                fpLoad.ReadMixedData(ds.IP, int.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.DataTransfer, strIO);
            }
            catch
            {                
                throw;
            }
        }

        /// <summary>
        /// A single group is rebound from IOGroup. "ALL" rebinds all four main tables from the same
        /// dictionary, and each table picks out only its own addresses.
        /// </summary>
        private void fpLoad_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                if (IOGroup != "ALL")
                {
                    bindPLCValues(pointValue, IOGroup);
                }
                else
                {
                    bindPLCValues(pointValue, "InchOn");
                    bindPLCValues(pointValue, "InchOff");
                    bindPLCValues(pointValue, "SOT");
                    bindPLCValues(pointValue, "Other");
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 绑定值至表格
        /// </summary>
        /// <param name="IOValues"></param>
        /// <param name="strGroup"></param>
        private void bindPLCValues(Dictionary<string, string> IOValues,string strGroup)
        {
            try
            {
                // Replies arrive on the network thread, and the tables may already be bound to the
                // grids, so the rows are changed on the thread that owns the grids.
                if (InvokeRequired)
                {
                    Invoke(new System.Action(() => bindPLCValues(IOValues, strGroup)));
                    return;
                }
                // Each case writes scaled values into that group's rows and then binds the table.
                // Worked example: a reply whose Convert16To10 result is 125 shows as 12.5. A group
                // name not listed here changes no table.
                switch (strGroup)
                {
                    case "InchOn":
                        foreach (System.Data.DataRow dr in dtInchOn.Rows)
                        {
                            if (IOValues.Keys.Contains(dr["IOAddress"].ToString()))
                            {
                                dr["IOValue"] = Convert.ToDecimal(new Common.Function().Convert16To10(IOValues[dr["IOAddress"].ToString()])) / 10;
                            }
                            else
                            {
                                // Absent addresses are set to 0 rather than keeping an older
                                // value, so a partial reply shows 0 in the missing rows.
                                dr["IOValue"] = 0;
                            }                            
                        }
                        // Already on the grid's thread here, so this Invoke runs the binding at once.
                        dgvInchOn.Invoke(new System.Action(() =>
                        {
                            // With AutoGenerateColumns off, only the three designer columns
                            // appear, matched to the table through DataPropertyName id, IOName and
                            // IOValue.
                            dgvInchOn.AutoGenerateColumns = false;
                            dgvInchOn.DataSource =dtInchOn ;
                        }));
                        break;
                    case "InchOff":
                        foreach (System.Data.DataRow dr in dtInchOff.Rows)
                        {
                            if (IOValues.Keys.Contains(dr["IOAddress"].ToString()))
                            {
                                dr["IOValue"] = Convert.ToDecimal(new Common.Function().Convert16To10(IOValues[dr["IOAddress"].ToString()])) / 10;
                            }
                            else
                            {
                                dr["IOValue"] = 0;
                            }                            
                        }
                        dgvInchOff.Invoke(new System.Action(() =>
                        {
                            dgvInchOff.AutoGenerateColumns = false;
                            dgvInchOff.DataSource = dtInchOff;
                        }));
                        break;
                    case "SOT":
                        foreach (System.Data.DataRow dr in dtSOT.Rows)
                        {
                            if (IOValues.Keys.Contains(dr["IOAddress"].ToString()))
                            {
                                dr["IOValue"] = Convert.ToDecimal(new Common.Function().Convert16To10(IOValues[dr["IOAddress"].ToString()])) / 10;
                            }
                            else
                            {
                                dr["IOValue"] = 0;
                            }
                        }
                        dgvSOT.Invoke(new System.Action(() =>
                        {
                            dgvSOT.AutoGenerateColumns = false;
                            dgvSOT.DataSource = dtSOT;
                        }));
                        break;
                    case "Other":
                        foreach (System.Data.DataRow dr in dtOther.Rows)
                        {
                            if (IOValues.Keys.Contains(dr["IOAddress"].ToString()))
                            {
                                dr["IOValue"] = Convert.ToDecimal(new Common.Function().Convert16To10(IOValues[dr["IOAddress"].ToString()])) / 10;
                                // For this address the value is divided by ten a second time, so a
                                // converted reply of 125 shows as 1.25 rather than 12.5.
                                // WriteIOValue applies the matching extra factor.
                                if (dr["IOAddress"].ToString() == "D02725")//样品定长的数值除以100
                                    dr["IOValue"] = decimal.Parse(dr["IOValue"].ToString()) / 10;
                            }
                            else
                            {
                                dr["IOValue"] = 0;
                            }
                        }
                        dgvOther.Invoke(new System.Action(() =>
                        {

                            dgvOther.AutoGenerateColumns = false;
                            dgvOther.DataSource = dtOther;
                            
                        }));
                        break;
                  
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Starts the load-time read for one group on its own protocol instance. Its reply goes
        /// straight to that group's binder, whatever IOGroup holds. The three methods below follow
        /// the same pattern for their groups.
        /// </summary>
        private void LoadPLCValue_InchOn(List<string> ltIO)
        {
            try
            {
                string[] strIO = ltIO.ToArray();
                fpLoad_InchOn = new DeviceService.FatekProtocol();
                fpLoad_InchOn.ReadMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpLoadInchOn_ReadMixedDataComplete);
                fpLoad_InchOn.ReadMixedData(ds.IP, int.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.DataTransfer, strIO);
            }
            catch
            {
                throw;
            }
        }
        private void LoadPLCValue_InchOff(List<string> ltIO)
        {
            try
            {
                string[] strIO = ltIO.ToArray();
                fpLoad_InchOff = new DeviceService.FatekProtocol();
                fpLoad_InchOff.ReadMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpLoadInchOff_ReadMixedDataComplete);
                fpLoad_InchOff.ReadMixedData(ds.IP, int.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.DataTransfer, strIO);
            }
            catch
            {
                throw;
            }
        }
        private void LoadPLCValue_SOT(List<string> ltIO)
        {
            try
            {
                string[] strIO = ltIO.ToArray();
                fpLoad_SOT = new DeviceService.FatekProtocol();
                fpLoad_SOT.ReadMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpLoadSOT_ReadMixedDataComplete);
                fpLoad_SOT.ReadMixedData(ds.IP, int.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.DataTransfer, strIO);
            }
            catch
            {
                throw;
            }
        }
        private void LoadPLCValue_Other(List<string> ltIO)
        {
            try
            {
                string[] strIO = ltIO.ToArray();
                fpLoad_Other = new DeviceService.FatekProtocol();
                fpLoad_Other.ReadMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpLoadOther_ReadMixedDataComplete);
                fpLoad_Other.ReadMixedData(ds.IP, int.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.DataTransfer, strIO);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each per-group handler passes the dictionary to bindPLCValues, which moves the work onto
        /// the UI thread itself.
        /// </summary>
        private void fpLoadInchOn_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                bindPLCValues(pointValue, "InchOn");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void fpLoadInchOff_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                bindPLCValues(pointValue, "InchOff");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void fpLoadSOT_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                bindPLCValues(pointValue, "SOT");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void fpLoadOther_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                bindPLCValues(pointValue, "Other");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 显示手动磅信息
        /// </summary>
        /// <param name="msltIO"></param>
        private void msLoadPLCValue(List<string> msltIO)
        {
            try
            {
                // Reads from the device in msds instead of ds. The reply is handled by
                // fpMSLoad_ReadMixedDataComplete.
                string[] strIO = msltIO.ToArray();
                fpMSLoad = new DeviceService.FatekProtocol();
                fpMSLoad.ReadMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpMSLoad_ReadMixedDataComplete);
                
                fpMSLoad.ReadMixedData(msds.IP, msds.Port, msds.StationNo, DeviceService.CommandCode.DataTransfer, strIO);//读取读数区
            }
            catch
            {
                throw;
            }
        }
        private void fpMSLoad_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                // Always binds the manual-scale group; IOGroup is not consulted on this path.
                bindMSPLCValues(pointValue, "ManualScale");
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 绑定值至表格
        /// </summary>
        /// <param name="IOValues"></param>
        /// <param name="strGroup"></param>
        private void bindMSPLCValues(Dictionary<string, string> IOValues, string strGroup)
        {
            try
            {
                // Uses the same thread switch as bindPLCValues: a call from another thread reruns
                // itself through Invoke and returns.
                if (InvokeRequired)
                {
                    Invoke(new System.Action(() => bindMSPLCValues(IOValues, strGroup)));
                    return;
                }
                switch (strGroup)
                {                    
                    case "ManualScale":
                        foreach (System.Data.DataRow dr in dtManualScale.Rows)
                        {
                            if (IOValues.Keys.Contains(dr["IOAddress"].ToString()))
                            {
                                // Same divide-by-ten scaling as the main groups, with no
                                // special-case address.
                                dr["IOValue"] = Convert.ToDecimal(new Common.Function().Convert16To10(IOValues[dr["IOAddress"].ToString()])) / 10;
                            }
                            else
                            {
                                dr["IOValue"] = 0;
                            }
                        }
                        dgvManualScale.Invoke(new System.Action(() =>
                        {
                            dgvManualScale.AutoGenerateColumns = false;
                            dgvManualScale.DataSource = dtManualScale;
                        }));
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 保存
        /// <summary>
        /// Saves the group the context menu was opened for. IOGroup is set from the menu tag first,
        /// so the write-reply handler knows which table to re-read. Validate runs first so an edit
        /// still open in a grid cell is validated before the rows are read. A tag that matches no
        /// case does nothing.
        /// </summary>
        private void tsmiSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                B_SystemConfig bll = new B_SystemConfig();
                IOGroup = cms1.Tag.ToString();
                switch (cms1.Tag.ToString())
                {
                    case "InchOn":

                        WriteIOValue(dtInchOn);
                        break;
                    case "InchOff":
                        WriteIOValue(dtInchOff);
                        break;
                    case "SOT":
                        WriteIOValue(dtSOT);
                        break;
                    case "Other":
                        WriteIOValue(dtOther);
                        break;
                    case "ManualScale":
                        WriteMSIOValue(dtManualScale);
                        break;
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 将值写入PLC
        /// </summary>
        /// <param name="dt"></param>
        private void WriteIOValue(DataTable dt)
        {
            try
            {
                // Builds one address/value pair per row; all pairs go out together in a single
                // write.
                string[,] strIOValues = new string[dt.Rows.Count, 2];
                int len = 4;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strIOValues[i, 0] = dt.Rows[i]["IOAddress"].ToString();
                    // Width passed to Convert10To16: 8 for a seven-character address, otherwise 4.
                    // For example, D02725 has six characters and gets 4. The width is recomputed
                    // for every row.
                    len = (strIOValues[i, 0].Length == 7) ? 8 : 4;
                    // A cell that is null or has empty text is sent as 0.
                    string stValue = (dt.Rows[i]["IOValue"]!=null &&!string.IsNullOrEmpty(dt.Rows[i]["IOValue"].ToString()))? dt.Rows[i]["IOValue"].ToString():"0";
                    // Worked example for this address: a cell of 1.25 becomes 12.5 here and 125
                    // below, the reverse of the double division on read.
                    if (dt.Rows[i]["IOAddress"].ToString() == "D02725") //样品定长的数值除以100
                        stValue = (decimal.Parse(stValue) * 10).ToString();
                    // Multiplies by ten, the reverse of the read's division, so 12.5 is sent as
                    // 125. The cast drops further decimals, so 12.57 is also sent as 125. Text
                    // that decimal.Parse rejects, or a value too large for int, throws before
                    // anything is sent; the catch below shows the error.
                    strIOValues[i, 1] = new Common.Function().Convert10To16((int)(decimal.Parse(stValue) * 10), len);
                }
                fpWrite = new DeviceService.FatekProtocol();
                fpWrite.WriteMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpWrite_WriteMixedDataComplete);
                fpWrite.WriteMixedData(ds.IP, int.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.TransferRequest, strIOValues);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Treats the reply as success when the value under its first key is "0"; an empty reply
        /// makes First() throw, and the error is shown. On success only the saved group is re-read
        /// through LoadPLCValue, then the success text appears; otherwise the failure text appears.
        /// Each text comes from dtLang by ControlName, with a built-in fallback when no row
        /// matches.
        /// </summary>
        private void fpWrite_WriteMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                if (pointValue[pointValue.Keys.First()] == "0")
                {
                    List<string> ltIO = new List<string>();
                    switch (IOGroup)
                    {
                        case "InchOn":

                            foreach (System.Data.DataRow dr in dtInchOn.Rows)
                            {
                                ltIO.Add(dr["IOAddress"].ToString());
                            }
                           
                            break;
                        case "InchOff":
                            foreach (System.Data.DataRow dr in dtInchOff.Rows)
                            {
                                ltIO.Add(dr["IOAddress"].ToString());
                            }
                            break;
                        case "SOT":
                            foreach (System.Data.DataRow dr in dtSOT.Rows)
                            {
                                ltIO.Add(dr["IOAddress"].ToString());
                            }
                            break;
                        case "Other":
                            foreach (System.Data.DataRow dr in dtOther.Rows)
                            {
                                ltIO.Add(dr["IOAddress"].ToString());
                            }
                            break;



                    }
                    LoadPLCValue(ltIO);
                    System.Data.DataRow[] drlang = dtLang.Select("ControlName='W0140'");
                    string msg = drlang.Length > 0 ? drlang[0]["ControlText"].ToString() : "执行成功";
                    MessageBox.Show(msg);
                }
                else
                {
                    DataRow[] drlang = dtLang.Select("ControlName='W0172'");
                    string msg = drlang.Length > 0 ? drlang[0]["ControlText"].ToString() : "执行失败";
                    MessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Manual-scale counterpart of WriteIOValue. It uses the same width rule, empty-to-0 rule
        /// and times-ten scaling, has no special-case address, and sends to msds.
        /// </summary>
        private void WriteMSIOValue(DataTable dt)
        {
            try
            {
                string[,] strIOValues = new string[dt.Rows.Count, 2];
                int len = 4;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strIOValues[i, 0] = dt.Rows[i]["IOAddress"].ToString();
                    len = (strIOValues[i, 0].Length == 7) ? 8 : 4;
                    string stValue = (dt.Rows[i]["IOValue"] != null && !string.IsNullOrEmpty(dt.Rows[i]["IOValue"].ToString())) ? dt.Rows[i]["IOValue"].ToString() : "0";
                    strIOValues[i, 1] = new Common.Function().Convert10To16((int)(decimal.Parse(stValue) * 10), len);
                }
                fpMSWrite = new DeviceService.FatekProtocol();
                fpMSWrite.WriteMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpMSWrite_WriteMixedDataComplete);
                fpMSWrite.WriteMixedData(msds.IP, msds.Port, msds.StationNo, DeviceService.CommandCode.TransferRequest, strIOValues);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same status check as fpWrite_WriteMixedDataComplete. On success only the ManualScale
        /// group is re-read, through msLoadPLCValue, before the result text is shown.
        /// </summary>
        private void fpMSWrite_WriteMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                if (pointValue[pointValue.Keys.First()] == "0")
                {
                    List<string> ltIO = new List<string>();
                    switch (IOGroup)
                    {
                        case "ManualScale":
                            foreach (System.Data.DataRow dr in dtManualScale.Rows)
                            {
                                ltIO.Add(dr["IOAddress"].ToString());
                            }
                            break;
                    }
                    msLoadPLCValue(ltIO);
                    System.Data.DataRow[] drlang = dtLang.Select("ControlName='W0140'");
                    string msg = drlang.Length > 0 ? drlang[0]["ControlText"].ToString() : "执行成功";
                    MessageBox.Show(msg);
                }
                else
                {
                    DataRow[] drlang = dtLang.Select("ControlName='W0172'");
                    string msg = drlang.Length > 0 ? drlang[0]["ControlText"].ToString() : "执行失败";
                    MessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }
        #endregion
        #region 右键菜单
        /// <summary>
        /// Acts on right-clicks only. It records this grid's group in the menu's Tag, which
        /// tsmiSave_Click reads, then opens the menu at the cursor's screen position. The handlers
        /// below differ only in the group name.
        /// </summary>
        private void dgvInchOn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cms1.Tag = "InchOn";
                cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);

            }
        }
        private void dgvInchOff_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cms1.Tag = "InchOff";
                cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);

            }
        }
        private void dgvSOT_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cms1.Tag = "SOT";
                cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);

            }
        }
        private void dgvOther_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cms1.Tag = "Other";
                cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);

            }
        }
        private void dgvManualScale_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cms1.Tag = "ManualScale";
                cms1.Show(Control.MousePosition.X, Control.MousePosition.Y);

            }
        }
        #endregion
        #region 错误捕捉
        /// <summary>
        /// Handling DataError replaces the grid's own error dialog with the exception text, for
        /// example when typed text cannot be stored in the IOValue column.
        /// </summary>
        private void dgvInchOn_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        private void dgvInchOff_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        private void dgvSOT_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        private void dgvOther_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        private void dgvManualScale_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        #endregion
        #region
        /// <summary>
        /// Stamps the current time into the row's UpdateTime4 cell. RowIndex -1 refers to the
        /// header and is skipped. The three handlers below do the same for their grids.
        /// </summary>
        private void dgvOther_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgvOther.Rows[e.RowIndex].Cells["UpdateTime4"].Value = DateTime.Now;
        }
        private void dgvSOT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgvSOT.Rows[e.RowIndex].Cells["UpdateTime3"].Value = DateTime.Now;
        }
        private void dgvInchOff_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgvInchOff.Rows[e.RowIndex].Cells["UpdateTime2"].Value = DateTime.Now;
        }
        private void dgvInchOn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex >= 0)
                dgvInchOn.Rows[e.RowIndex].Cells["UpdateTime"].Value = DateTime.Now;
        }
        #endregion

        #region 定性欺负均值称量[废弃,功能已移至手工干预界面处理]  
        /// <summary>
        /// Looks up the device titled NextMeasurementFlag in the OtherParametersSetting group of ds
        /// and writes one value to its address as a single pair. A missing group or device leaves a
        /// null that throws, and the error is shown.
        /// </summary>
        private void btnGetEmptyBucketWt_Click(object sender, EventArgs e)
        {
            try
            {
                fp= new FatekProtocol();
                fp.ReadSeriesDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fp_ReadSeriesDataComplete);
                fp.WriteMixedDataComplete+=new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fp_WriteMixedDataComplete );
                Group paramGroup = ds.listGroups.Where(d => d.Name == "OtherParametersSetting").FirstOrDefault();
                Device flagDevice = paramGroup.listDevices.Where(p => p.Title == "NextMeasurementFlag").FirstOrDefault();
                fp.WriteMixedData(ds.IP,int.Parse(ds.Port),ds.StationNo, CommandCode.TransferRequest,new string[1,2] { {flagDevice.IO_Address,(new Common.Function().Convert10To16(10,4))},  });

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }      
       
        #endregion

        private void fp_WriteMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            
        }

        private void fp_ReadSeriesDataComplete(object sender, Dictionary<string, string> pointValue)
        {
           
        }
        #region 释放资源
        /// <summary>
        /// Disposes the component container, which holds cms1 because the menu was created with it,
        /// and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows 窗体设计器生成的代码        
        /// <summary>
        /// Lays out five tabs, each filled by one grid that disallows adding, deleting or resizing
        /// rows and enters edit mode on focus. Every grid has a hidden frozen id column, a
        /// read-only name column and a fill-width value column bound to IOValue, plus DataError and
        /// MouseDown handlers. The single context menu holds the save item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvInchOn = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvInchOff = new System.Windows.Forms.DataGridView();
            this.id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvSOT = new System.Windows.Forms.DataGridView();
            this.id3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValue3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvOther = new System.Windows.Forms.DataGridView();
            this.id4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOName4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValue4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvManualScale = new System.Windows.Forms.DataGridView();
            this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOName5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValue5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInchOn)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInchOff)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSOT)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOther)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManualScale)).BeginInit();
            this.cms1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(613, 588);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvInchOn);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(605, 562);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "气锤振动开时间";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvInchOn
            // 
            this.dgvInchOn.AllowUserToAddRows = false;
            this.dgvInchOn.AllowUserToDeleteRows = false;
            this.dgvInchOn.AllowUserToResizeRows = false;
            this.dgvInchOn.BackgroundColor = System.Drawing.Color.White;
            this.dgvInchOn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInchOn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.IOName,
            this.IOValue});
            this.dgvInchOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInchOn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInchOn.Location = new System.Drawing.Point(3, 3);
            this.dgvInchOn.Name = "dgvInchOn";
            this.dgvInchOn.RowTemplate.Height = 23;
            this.dgvInchOn.Size = new System.Drawing.Size(599, 556);
            this.dgvInchOn.TabIndex = 0;
            this.dgvInchOn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvInchOn_DataError);
            this.dgvInchOn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvInchOn_MouseDown);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.Frozen = true;
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // IOName
            // 
            this.IOName.DataPropertyName = "IOName";
            this.IOName.Frozen = true;
            this.IOName.HeaderText = "参数名称";
            this.IOName.Name = "IOName";
            this.IOName.ReadOnly = true;
            this.IOName.Width = 400;
            // 
            // IOValue
            // 
            this.IOValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IOValue.DataPropertyName = "IOValue";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValue.DefaultCellStyle = dataGridViewCellStyle1;
            this.IOValue.HeaderText = "参数值";
            this.IOValue.Name = "IOValue";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvInchOff);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(605, 562);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "气锤振动关时间";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvInchOff
            // 
            this.dgvInchOff.AllowUserToAddRows = false;
            this.dgvInchOff.AllowUserToDeleteRows = false;
            this.dgvInchOff.AllowUserToResizeRows = false;
            this.dgvInchOff.BackgroundColor = System.Drawing.Color.White;
            this.dgvInchOff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInchOff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id2,
            this.IOName2,
            this.IOValue2});
            this.dgvInchOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInchOff.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInchOff.Location = new System.Drawing.Point(3, 3);
            this.dgvInchOff.Name = "dgvInchOff";
            this.dgvInchOff.RowTemplate.Height = 23;
            this.dgvInchOff.Size = new System.Drawing.Size(599, 556);
            this.dgvInchOff.TabIndex = 1;
            this.dgvInchOff.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvInchOff_DataError);
            this.dgvInchOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvInchOff_MouseDown);
            // 
            // id2
            // 
            this.id2.DataPropertyName = "id";
            this.id2.Frozen = true;
            this.id2.HeaderText = "id";
            this.id2.Name = "id2";
            this.id2.ReadOnly = true;
            this.id2.Visible = false;
            // 
            // IOName2
            // 
            this.IOName2.DataPropertyName = "IOName";
            this.IOName2.Frozen = true;
            this.IOName2.HeaderText = "参数名称";
            this.IOName2.Name = "IOName2";
            this.IOName2.ReadOnly = true;
            this.IOName2.Width = 400;
            // 
            // IOValue2
            // 
            this.IOValue2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IOValue2.DataPropertyName = "IOValue";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValue2.DefaultCellStyle = dataGridViewCellStyle2;
            this.IOValue2.HeaderText = "参数值";
            this.IOValue2.Name = "IOValue2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvSOT);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(605, 562);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "计量逾时时间";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvSOT
            // 
            this.dgvSOT.AllowUserToAddRows = false;
            this.dgvSOT.AllowUserToDeleteRows = false;
            this.dgvSOT.AllowUserToResizeRows = false;
            this.dgvSOT.BackgroundColor = System.Drawing.Color.White;
            this.dgvSOT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSOT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id3,
            this.IOName3,
            this.IOValue3});
            this.dgvSOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSOT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSOT.Location = new System.Drawing.Point(3, 3);
            this.dgvSOT.Name = "dgvSOT";
            this.dgvSOT.RowTemplate.Height = 23;
            this.dgvSOT.Size = new System.Drawing.Size(599, 556);
            this.dgvSOT.TabIndex = 1;
            this.dgvSOT.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSOT_DataError);
            this.dgvSOT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSOT_MouseDown);
            // 
            // id3
            // 
            this.id3.DataPropertyName = "id";
            this.id3.Frozen = true;
            this.id3.HeaderText = "id";
            this.id3.Name = "id3";
            this.id3.ReadOnly = true;
            this.id3.Visible = false;
            // 
            // IOName3
            // 
            this.IOName3.DataPropertyName = "IOName";
            this.IOName3.Frozen = true;
            this.IOName3.HeaderText = "参数名称";
            this.IOName3.Name = "IOName3";
            this.IOName3.ReadOnly = true;
            this.IOName3.Width = 400;
            // 
            // IOValue3
            // 
            this.IOValue3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IOValue3.DataPropertyName = "IOValue";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValue3.DefaultCellStyle = dataGridViewCellStyle3;
            this.IOValue3.HeaderText = "参数值";
            this.IOValue3.Name = "IOValue3";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvOther);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(605, 562);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "其他参数";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvOther
            // 
            this.dgvOther.AllowUserToAddRows = false;
            this.dgvOther.AllowUserToDeleteRows = false;
            this.dgvOther.AllowUserToResizeRows = false;
            this.dgvOther.BackgroundColor = System.Drawing.Color.White;
            this.dgvOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id4,
            this.IOName4,
            this.IOValue4});
            this.dgvOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOther.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvOther.Location = new System.Drawing.Point(3, 3);
            this.dgvOther.Name = "dgvOther";
            this.dgvOther.RowTemplate.Height = 23;
            this.dgvOther.Size = new System.Drawing.Size(599, 556);
            this.dgvOther.TabIndex = 1;
            this.dgvOther.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvOther_DataError);
            this.dgvOther.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvOther_MouseDown);
            // 
            // id4
            // 
            this.id4.DataPropertyName = "id";
            this.id4.Frozen = true;
            this.id4.HeaderText = "id";
            this.id4.Name = "id4";
            this.id4.ReadOnly = true;
            this.id4.Visible = false;
            // 
            // IOName4
            // 
            this.IOName4.DataPropertyName = "IOName";
            this.IOName4.Frozen = true;
            this.IOName4.HeaderText = "参数名称";
            this.IOName4.Name = "IOName4";
            this.IOName4.ReadOnly = true;
            this.IOName4.Width = 400;
            // 
            // IOValue4
            // 
            this.IOValue4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IOValue4.DataPropertyName = "IOValue";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValue4.DefaultCellStyle = dataGridViewCellStyle4;
            this.IOValue4.HeaderText = "参数值";
            this.IOValue4.Name = "IOValue4";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvManualScale);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(605, 562);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "在线手工磅";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvManualScale
            // 
            this.dgvManualScale.AllowUserToAddRows = false;
            this.dgvManualScale.AllowUserToDeleteRows = false;
            this.dgvManualScale.AllowUserToResizeRows = false;
            this.dgvManualScale.BackgroundColor = System.Drawing.Color.White;
            this.dgvManualScale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvManualScale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.IOName5,
            this.IOValue5});
            this.dgvManualScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvManualScale.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvManualScale.Location = new System.Drawing.Point(3, 3);
            this.dgvManualScale.Name = "dgvManualScale";
            this.dgvManualScale.RowTemplate.Height = 23;
            this.dgvManualScale.Size = new System.Drawing.Size(599, 556);
            this.dgvManualScale.TabIndex = 2;
            this.dgvManualScale.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvManualScale_DataError);
            this.dgvManualScale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvManualScale_MouseDown);
            // 
            // cms1
            // 
            this.cms1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSave});
            this.cms1.Name = "cms1";
            this.cms1.Size = new System.Drawing.Size(116, 26);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Size = new System.Drawing.Size(115, 22);
            this.tsmiSave.Text = "存档(&S)";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // IOName5
            // 
            this.IOName5.DataPropertyName = "IOName";
            this.IOName5.Frozen = true;
            this.IOName5.HeaderText = "参数名称";
            this.IOName5.Name = "IOName5";
            this.IOName5.ReadOnly = true;
            this.IOName5.Width = 400;
            // 
            // IOValue5
            // 
            this.IOValue5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IOValue5.DataPropertyName = "IOValue";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValue5.DefaultCellStyle = dataGridViewCellStyle5;
            this.IOValue5.HeaderText = "参数值";
            this.IOValue5.Name = "IOValue5";
            // 
            // frm_SystemConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 588);
            this.Controls.Add(this.tabControl1);
            this.Name = "frm_SystemConfig";
            this.Text = "系统参数设置";
            this.Load += new System.EventHandler(this.frm_SystemConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInchOn)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInchOff)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSOT)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOther)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvManualScale)).EndInit();
            this.cms1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
