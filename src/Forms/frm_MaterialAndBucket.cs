using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 物料与料斗: the materials, added in the new row of their grid or renamed, and this machine's buckets
    /// with their material and parameters (kg), changed in the grid; both saved by Save. An empty or existing
    /// new material number and an unknown bucket material are refused.
    /// </summary>
    public partial class frm_MaterialAndBucket : frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        /// <summary>Raised after each save.</summary>
        public event ParamEventArgs ModifyBucketConfig;

        private DataTable dtBucket = new DataTable();
        private DataTable dtPart = new DataTable();

        public frm_MaterialAndBucket()
        {
            InitializeComponent();
        }

        private void frm_MaterialAndBucket_Load(object sender, EventArgs e)
        {
            BindPart();
            BindBucket();
            SetLanguage();
        }

        private void BindPart()
        {
            try
            {
                dtPart = new B_MaterialBarcode().GetPart();
                dgvPart.AutoGenerateColumns = false;
                dgvPart.DataSource = dtPart;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A saved material keeps its number; only a new row's number is typed.
        /// </summary>
        private void dgvPart_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataRowView drv = dgvPart.Rows[e.RowIndex].DataBoundItem as DataRowView;
            e.Cancel = dgvPart.Columns[e.ColumnIndex] == PartNo2 && drv != null
                && (drv.Row.RowState == DataRowState.Unchanged || drv.Row.RowState == DataRowState.Modified);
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
        /// 保存: the added and changed rows only, after every new material number is checked to be new and every
        /// changed bucket material number is found in Part or among the new materials.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                dgvPart.EndEdit();
                BindingContext[dtPart].EndCurrentEdit();
                dgvBucket.EndEdit();
                BindingContext[dtBucket].EndCurrentEdit();
                DataTable parts = dtPart.GetChanges(DataRowState.Added | DataRowState.Modified);
                DataTable dt = dtBucket.GetChanges(DataRowState.Modified);
                if (parts == null && dt == null) return;
                B_Bucket bll = new B_Bucket();
                List<string> newParts = new List<string>();
                if (parts != null)
                {
                    foreach (DataRow dr in parts.Select("", "", DataViewRowState.Added))
                    {
                        string partNo = dr["PartNo"].ToString().Trim();
                        if (partNo == string.Empty && dr["PartName"].ToString().Trim() == string.Empty)
                        {
                            dr.Delete(); // a blank new row is no material
                            continue;
                        }
                        if (partNo == string.Empty)
                        {
                            MessageBox.Show("物料编号不能为空");
                            return;
                        }
                        if (newParts.Contains(partNo) || bll.IsPartExist(partNo))
                        {
                            MessageBox.Show("物料编号已存在: " + partNo);
                            return;
                        }
                        newParts.Add(partNo);
                    }
                }
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string partNo = dr["PartNo"].ToString().Trim();
                        if (partNo != string.Empty && !newParts.Contains(partNo) && !bll.IsPartExist(partNo))
                        {
                            MessageBox.Show("物料编号不存在: " + partNo);
                            return;
                        }
                    }
                }
                if (parts != null) bll.SaveParts(parts);
                if (dt != null) bll.SaveBuckets(dt);
                BindPart();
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
