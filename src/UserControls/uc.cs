namespace AutoScale.UserControls
{
    /// <summary>
    /// 控件样式: the colours and styles the main window gives its cells and schedule rows.
    /// </summary>
    public static class uc
    {
        public enum CellFontColor { Black, Red }

        public enum WoScheduleColor { Waiting, Running, Finished }

        public enum UserControlStyles { Normal, DownSide }
    }
}
