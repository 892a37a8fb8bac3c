namespace AutoScale.Forms.frmTemplates
{
    /// <summary>
    /// 报表窗体模板: the same language handling as FrmTemp1.
    /// </summary>
    public class FrmTemp2 : FrmTemp1
    {
    }
}
