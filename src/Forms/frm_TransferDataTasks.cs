using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace AutoScale.Forms
{
    /// <summary>
    /// 数据传输任务: the task logs Log.WriteReadmeLog(..., taskCode) wrote, by task code and date.
    /// </summary>
    public partial class frm_TransferDataTasks : AutoScale.Forms.frmTemplates.FrmTemp2
    {
        public frm_TransferDataTasks()
        {
            InitializeComponent();
        }

        private void frm_TransferDataTasks_Load(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Now.Date;
            // One sub-folder of Log.TaskFolder per task code.
            if (Directory.Exists(Log.TaskFolder))
                cbTaskCode.Items.AddRange(Directory.GetDirectories(Log.TaskFolder).Select(Path.GetFileName).OrderBy(s => s).ToArray());
            if (cbTaskCode.Items.Count > 0) cbTaskCode.SelectedIndex = 0;
            SetLanguage();
        }

        /// <summary>
        /// 查询: the lines of Log.TaskFolder/&lt;task code&gt;/yyyy-MM-dd.log; none when that day has no file.
        /// </summary>
        private void BindLog(object sender, EventArgs e)
        {
            if (cbTaskCode.SelectedIndex < 0) return;
            DataTable dt = new DataTable();
            dt.Columns.Add("LogText", typeof(string));
            string file = Path.Combine(Log.TaskFolder, cbTaskCode.Text, dtpDate.Value.ToString("yyyy-MM-dd") + ".log");
            try
            {
                if (File.Exists(file))
                    foreach (string line in File.ReadAllLines(file)) dt.Rows.Add(line);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            dgvLog.AutoGenerateColumns = false;
            dgvLog.DataSource = dt;
        }
    }
}
