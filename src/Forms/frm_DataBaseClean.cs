using System;
using System.Data;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 数据库清理: deletes the records made before the chosen date, after a Yes/No question, and shows how many rows went.
    /// </summary>
    public partial class frm_DataBaseClean : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public frm_DataBaseClean()
        {
            InitializeComponent();
        }

        private void frm_DataBaseClean_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }

        /// <summary>
        /// 清理: rows made before the start of the chosen day go; the day itself stays.
        /// </summary>
        private void btnClean_Click(object sender, EventArgs e)
        {
            DateTime date = dtpDate.Value.Date;
            if (MessageBox.Show(string.Format(GetText("W1121", "确定删除 {0} 之前的称重记录、报警记录、批次记录、库存记录和已用条码吗?"), date.ToString("yyyy-MM-dd")),
                "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            try
            {
                int count = new B_DataBaseClean().CleanDataBase(date);
                MessageBox.Show(string.Format(GetText("W1122", "已删除 {0} 条记录"), count));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
