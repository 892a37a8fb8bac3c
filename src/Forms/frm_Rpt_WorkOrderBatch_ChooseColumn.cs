/*
 * Lists every header of the passed dictionary as a ticked item in clbColumns. On OK it raises
 * ChooseColumnCompleted with a new dictionary of only the ticked key/header pairs, then closes,
 * while Cancel closes without raising it. Item position is the only link back to a key.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 打印设置: tick the columns to print (DataPropertyName → header text); OK hands the ticked ones
    /// back, in the grid's order, through ChooseColumnCompleted.
    /// </summary>
    public partial class frm_Rpt_WorkOrderBatch_ChooseColumn : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public delegate void ChooseColumnEventArgs(Dictionary<string, string> columns);
        public event ChooseColumnEventArgs ChooseColumnCompleted;

        Dictionary<string, string> DicColumns;
        //请至少选择一列
        string W0711 = "请至少选择一列";

        public frm_Rpt_WorkOrderBatch_ChooseColumn(Dictionary<string, string> columns)
        {
            InitializeComponent();
            DicColumns = columns;
        }

        private void frm_Rpt_WorkOrderBatch_ChooseColumn_Load(object sender, EventArgs e)
        {
            W0711 = GetText("W0711", W0711);
            SetLanguage();

            foreach (string header in DicColumns.Values)
            {
                clbColumns.Items.Add(header, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing ticked, the form stays open.
            if (clbColumns.CheckedIndices.Count < 1)
            {
                MessageBox.Show(W0711);
                return;
            }
            // Keys and Values of one unchanged Dictionary enumerate in the same order, so checked
            // index i matches keys[i]; e.g. {A:x, B:y, C:z} with items 0 and 2 ticked gives {A:x,
            // C:z}.
            List<string> keys = DicColumns.Keys.ToList();
            Dictionary<string, string> chosen = new Dictionary<string, string>();
            foreach (int i in clbColumns.CheckedIndices)
            {
                chosen.Add(keys[i], DicColumns[keys[i]]);
            }
            ChooseColumnCompleted?.Invoke(chosen);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
