using System;
using System.Data;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 物料与料斗: this machine's buckets with their material and parameters (kg), changed in the
    /// grid and saved; an unknown material number is refused.
    /// </summary>
    public partial class frm_MaterialAndBucket : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        /// <summary>Raised after each save.</summary>
        public event ParamEventArgs ModifyBucketConfig;

        private DataTable dtBucket = new DataTable();

        public frm_MaterialAndBucket()
        {
            InitializeComponent();
        }

        private void frm_MaterialAndBucket_Load(object sender, EventArgs e)
        {
            BindBucket();
            SetLanguage();
        }

        private void BindBucket()
        {
            try
            {
                dtBucket = new B_Bucket().GetBuckets();
                dgvBucket.AutoGenerateColumns = false;
                dgvBucket.DataSource = dtBucket;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存: the changed rows only, after every changed material number is found in Part.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                dgvBucket.EndEdit();
                BindingContext[dtBucket].EndCurrentEdit();
                DataTable dt = dtBucket.GetChanges(DataRowState.Modified);
                if (dt == null) return;
                B_Bucket bll = new B_Bucket();
                foreach (DataRow dr in dt.Rows)
                {
                    string partNo = dr["PartNo"].ToString().Trim();
                    if (partNo != string.Empty && !bll.IsPartExist(partNo))
                    {
                        MessageBox.Show("物料编号不存在: " + partNo);
                        return;
                    }
                }
                bll.SaveBuckets(dt);
                BindBucket();
                if (ModifyBucketConfig != null) ModifyBucketConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
