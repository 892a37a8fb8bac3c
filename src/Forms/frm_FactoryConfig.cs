/*
 * Loads the FACTORY rows from IO_Config, reads their addresses from the chosen PLC and shows the
 * values in the grid, then writes edited values back on request. The device entry ds is picked in
 * Load and must be set before any read or write. dtFactory is shared by the load, the read
 * callback that fills and binds it, and the save that turns its rows into the write request. Both
 * PLC replies come back through callbacks that use Invoke, so the table and grid are touched on
 * the form's thread. A successful write starts a fresh read and raises ModifyFactoryConfig.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AutoScale.Business.Common.SystemClass;
using AutoScale.BLL.Forms;
using DeviceService;

namespace AutoScale.Forms
{
    /// <summary>
    /// 出厂参数设置: the IO_Config group FACTORY read from this machine type's PLC on open; the
    /// right-click Save item writes the grid, reads it back and raises ModifyFactoryConfig.
    /// </summary>
    public partial class frm_FactoryConfig : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        /// <summary>
        /// Takes no arguments, so handlers learn only that a write was accepted, not which values
        /// changed.
        /// </summary>
        public delegate void ParamEventArgs();
        /// <summary>Raised after the PLC took the written values.</summary>
        public event ParamEventArgs ModifyFactoryConfig;

        /// <summary>
        /// A new instance is made on every read and its handler attached to it.
        /// </summary>
        DeviceService.FatekProtocol fpLoad;
        DeviceService.FatekProtocol fpWrite;
        /// <summary>
        /// Row order here sets the order of the write array built in tsmiSave_Click.
        /// </summary>
        DataTable dtFactory = new DataTable();
        /// <summary>
        /// FirstOrDefault gives null when no entry has the name; ds.IP then throws in LoadPLCValue,
        /// and the catch in Load shows the message.
        /// </summary>
        AutoScale.Business.Common.SystemClass.DeviceService ds;

        public frm_FactoryConfig()
        {
            InitializeComponent();
        }

        private void frm_FactoryConfig_Load(object sender, EventArgs e)
        {
            try
            {
                // The same controller entry frm_SystemConfig chooses.
                if (Common.Mtd.FunctionType == 1)//4驱系统
                    ds = LoadDeviceXml.listDeviceServices.Where(g => g.Name == "SMicroScale01").FirstOrDefault();
                else if (Common.Mtd.FunctionType == 0 && Common.Mtd.MachineType == 24)//抗剥离强度
                    ds = LoadDeviceXml.listDeviceServices.Where(g => g.Name == "MMicroScale2412").FirstOrDefault();
                else
                    ds = LoadDeviceXml.listDeviceServices.Where(g => g.Name == "MMicroScale01").FirstOrDefault();
                SetLanguage();
                dtFactory = new B_SystemConfig().GetIO_Config("1", "FACTORY");
                // The read is asynchronous; the grid stays empty until
                // fpLoad_ReadMixedDataComplete binds the table.
                LoadPLCValue();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads every address of the grid; the reply is bound on the form's thread.
        /// </summary>
        private void LoadPLCValue()
        {
            string[] strIO = dtFactory.Rows.Cast<DataRow>().Select(dr => dr["IOAddress"].ToString()).ToArray();
            fpLoad = new DeviceService.FatekProtocol();
            fpLoad.ReadMixedDataComplete += new DeviceService.NetWork.ReceiveEvent.PLCRespondHandler(fpLoad_ReadMixedDataComplete);
            // Port is held as text; a value that is not a number throws FormatException here.
            fpLoad.ReadMixedData(ds.IP, int.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.DataTransfer, strIO);
        }

        private void fpLoad_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                Invoke(new Action(() =>
                {
                    // Register values are held in tenths, as in frm_SystemConfig; an address not in the reply shows 0.
                    foreach (DataRow dr in dtFactory.Rows)
                    {
                        string address = dr["IOAddress"].ToString();
                        // If Convert16To10 yields 251 for an address, the cell shows 25.1.
                        dr["IOValue"] = pointValue.ContainsKey(address) ? Convert.ToDecimal(new Common.Function().Convert16To10(pointValue[address])) / 10 : 0;
                    }
                    // Only the designer's id, IOName and IOValue columns show, not every column of
                    // the table.
                    dgvFactory.AutoGenerateColumns = false;
                    dgvFactory.DataSource = dtFactory;
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 存档: writes every row in tenths (width 8 for a seven-character address, else 4); a value that
        /// does not parse sends nothing.
        /// </summary>
        private void tsmiSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited into dtFactory, so its value is included in
                // the write.
                this.Validate();
                string[,] strIOValues = new string[dtFactory.Rows.Count, 2];
                for (int i = 0; i < dtFactory.Rows.Count; i++)
                {
                    strIOValues[i, 0] = dtFactory.Rows[i]["IOAddress"].ToString();
                    // For example, an address of 7 characters gets an 8-digit hex value, a
                    // 6-character one gets 4 digits.
                    int len = (strIOValues[i, 0].Length == 7) ? 8 : 4;
                    string stValue = string.IsNullOrEmpty(dtFactory.Rows[i]["IOValue"].ToString()) ? "0" : dtFactory.Rows[i]["IOValue"].ToString();
                    // 12.5 becomes 125 before conversion; the int cast drops the rest, so 12.34 is
                    // written as 123.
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

        private void fpWrite_WriteMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                Invoke(new Action(() =>
                {
                    // Every address must report "0" (done).
                    if (pointValue.Count > 0 && pointValue.Values.All(v => v == "0"))
                    {
                        // Re-reads so the grid shows what the PLC now holds rather than what was
                        // typed.
                        LoadPLCValue();
                        if (ModifyFactoryConfig != null)
                            ModifyFactoryConfig();
                        MessageBox.Show(GetText("W0140", "执行成功"));
                    }
                    else
                    {
                        MessageBox.Show(GetText("W0172", "执行失败"));
                    }
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the grid's default data-error dialog with the exception's message.
        /// </summary>
        private void dgvFactory_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
    }
}
