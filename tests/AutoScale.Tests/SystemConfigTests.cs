/*
 * Drives frm_SystemConfig end to end against a separate Plc process that serves register values
 * over TCP on Port. Each test first calls Settings to fix the shared Common.Mtd flags and the I6
 * save and failure texts. It then starts a Plc with chosen register values, shows the form through
 * Ui and waits until the grids hold what the process serves. Edits go through Type and Save, and
 * the result is checked both on screen and by asking the process directly with Ask.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using Xunit;

namespace AutoScale.Tests
{
    /// <summary>
    /// frm_SystemConfig against the PLC stand-in on Device.xml's port (19600), over the seeded IO_Config
    /// rows of IOClass '1' (D02701/02 inching on, D02711/12 off, D02721/22 overtime, D02725/26 other, D02731/32 manual scale).
    /// </summary>
    public class SystemConfigTests
    {
        /// <summary>
        /// Every Plc listens on this port and Ask connects to it, so each test disposes its Plc,
        /// through its using block, before another test starts one.
        /// </summary>
        private const int Port = 19600;

        /// <summary>The PLC stand-in, started with the given arguments and stopped on Dispose.</summary>
        internal sealed class Plc : IDisposable
        {
            /// <summary>
            /// Owned by this Plc; Dispose kills it, waits for it and releases it.
            /// </summary>
            private readonly Process process;

            public Plc(params string[] args)
            {
                // Resolved five levels up from the test binaries' directory, so the tests must run
                // from their usual build output folder for the executable to be found.
                string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PlcStandIn/bin/Release/net48/PlcStandIn.exe"));
                // Runs under mono with the port first and each argument after it as a separate
                // word, such as D02701=00FA or -p D02711; standard output is redirected so the
                // line below can read the first line the process prints.
                process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " " + string.Join(" ", args)) { UseShellExecute = false, RedirectStandardOutput = true });
                // ReadLine blocks until the process prints its first line, so the constructor
                // returns only once it reports listening; otherwise the form could try to connect
                // before the port is open.
                Assert.StartsWith("PLC stand-in listening", process.StandardOutput.ReadLine());
            }

            /// <summary>Sends one request line as the program's protocol does and returns the reply line.</summary>
            public string Ask(string request)
            {
                // A new connection for each request; the reply is read before the client is
                // disposed and its stream closed.
                using (TcpClient client = new TcpClient("127.0.0.1", Port))
                {
                    // Lines end in a bare \n, and AutoFlush sends the request at once, so the
                    // ReadLine below is not left waiting on a request still held in the writer's
                    // buffer.
                    new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" }.WriteLine(request);
                    // Returns a single line such as OK D02725=0172 D02726=00CD: OK, then each
                    // address with its value as four hex digits.
                    return new StreamReader(client.GetStream()).ReadLine();
                }
            }

            public void Dispose()
            {
                // Kill, then WaitForExit, so the process has ended and freed the port before the
                // next test starts another.
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }

        /// <summary>
        /// Sets the Common.Mtd flags before the form is built and replaces the I6 texts of W0140
        /// and W0172 with I6 saved and I6 failed, so the tests can tell success from failure by
        /// message text; manualScaleType goes to OnLineManualScaleType.
        /// </summary>
        private static void Settings(int manualScaleType)
        {
            Common.Mtd.Language = "I6";
            Common.Mtd.FunctionType = 0;
            Common.Mtd.MachineType = 8;
            Common.Mtd.OnLineManualScaleType = manualScaleType;
            DBHelper db = new DBHelper();
            // Deleting first keeps the insert below from adding duplicate rows when the tests run
            // again.
            db.Execute("delete from SysLanguage where FormName='frm_SystemConfig' and Language='I6'");
            db.Execute("insert into SysLanguage (FormName, ControlName, Language, ControlText) values ('frm_SystemConfig', 'W0140', 'I6', @p0), ('frm_SystemConfig', 'W0172', 'I6', @p1)", "I6 saved", "I6 failed");
        }

        private static DataGridViewRow Row(DataGridView grid, string address)
        {
            // Matches on the IOAddress of the bound DataRowView rather than on cell text; returns
            // null when no row has that address.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((DataRowView)r.DataBoundItem)["IOAddress"].ToString() == address);
        }

        /// <summary>The grid's value cell of the address, once the grid is bound and shows it.</summary>
        private static bool Shows(DataGridView grid, string address, decimal value)
        {
            DataGridViewRow row = Row(grid, address);
            // Cells[2] is the value column. The result stays false until the cell holds a boxed
            // decimal, so Ui.WaitFor keeps polling while the grid loads. Example: register 00FA,
            // hex for 250, read into a tenths column is 25.0, which equals 25m.
            return row != null && row.Cells[2].Value is decimal && (decimal)row.Cells[2].Value == value;
        }

        /// <summary>Tells afterwards whether a row of the table changed off the thread of the test's steps, the grids' thread.</summary>
        private static Func<bool> ChangedOffUi(DataTable table)
        {
            // Taken when ChangedOffUi is called, which the tests do inside the Ui.Show callback,
            // so ui is the grids' thread id.
            int ui = Thread.CurrentThread.ManagedThreadId;
            bool off = false;
            // |= keeps off true once any column change has come from another thread, and later
            // changes on the UI thread cannot reset it; the handler stays attached for the table's
            // lifetime.
            table.ColumnChanged += (s, a) => off |= Thread.CurrentThread.ManagedThreadId != ui;
            return () => off;
        }

        /// <summary>Types the text into the address's value cell and presses Enter (Mono has no ContainerControl.Validate to commit an open edit).</summary>
        private static void Type(DataGridView grid, string address, string text)
        {
            // Needs the row to exist, because Row returns null until the grid lists the address,
            // so callers first wait with Shows.
            grid.CurrentCell = Row(grid, address).Cells[2];
            grid.BeginEdit(true);
            // Setting the editing control's text and then calling EndEdit commits the value
            // through the grid, which parses it into the column's type.
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Right-click on the grid, then Save in the context menu.</summary>
        private static void Save(frm_SystemConfig f, string grid, string handler)
        {
            // Calls the form's MouseDown handler by name, with the grid as sender and a
            // right-button press; handler must be that grid's own handler, as each test passes it,
            // before tsmiSave is clicked.
            Ui.Call(f, handler, Ui.Get<DataGridView>(f, grid), new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
            Ui.Get<ToolStripMenuItem>(f, "tsmiSave").PerformClick();
        }

        [Fact]
        public void Open_shows_the_PLC_registers_in_every_grid()
        {
            // Type 0: the tests below expect no manual scale tab here.
            Settings(0);
            // 00FA is 250 and 007D is 125, shown in tenths as 25 and 12.5; 0064 (100) gives 10 and
            // 03E8 (1000) gives 100.
            using (new Plc("D02701=00FA", "D02712=0064", "D02721=03E8", "D02725=00FA", "D02726=007D"))
            {
                frm_SystemConfig f = new frm_SystemConfig();
                Ui.Show(f, () =>
                {
                    // Each grid gets its own WaitFor, so the order in which the grids fill does
                    // not matter.
                    Assert.True(Ui.WaitFor(() => Shows(Ui.Get<DataGridView>(f, "dgvOther"), "D02726", 12.5m)));
                    Assert.True(Ui.WaitFor(() => Shows(Ui.Get<DataGridView>(f, "dgvInchOn"), "D02701", 25m)));
                    Assert.True(Ui.WaitFor(() => Shows(Ui.Get<DataGridView>(f, "dgvInchOff"), "D02712", 10m)));
                    Assert.True(Ui.WaitFor(() => Shows(Ui.Get<DataGridView>(f, "dgvSOT"), "D02721", 100m)));
                    // No wait is needed here, because dgvInchOn has just shown D02701. D02702
                    // reads 0 because the Plc was given no value for it.
                    Assert.True(Shows(Ui.Get<DataGridView>(f, "dgvInchOn"), "D02702", 0m));
                    // D02725 is held in hundredths.
                    Assert.True(Shows(Ui.Get<DataGridView>(f, "dgvOther"), "D02725", 2.5m));
                });
                // The open must have shown no message at all, neither success nor failure.
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void Save_writes_the_group_to_the_PLC_and_shows_what_it_reads_back()
        {
            Settings(0);
            using (Plc plc = new Plc("D02725=00FA", "D02726=007D"))
            {
                frm_SystemConfig f = new frm_SystemConfig();
                Ui.Show(f, () =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(f, "dgvOther");
                    Assert.True(Ui.WaitFor(() => Shows(grid, "D02726", 12.5m)));
                    // Hooked only after the initial load, so only the save and its read-back count
                    // toward offUi.
                    Func<bool> offUi = ChangedOffUi(Ui.Get<DataTable>(f, "dtOther"));
                    // 3.7 in hundredths is 370, hex 0172.
                    Type(grid, "D02725", "3.7");
                    // 20.55 in tenths is 205.5, cut to 205, hex 00CD.
                    Type(grid, "D02726", "20.55");
                    Save(f, "dgvOther", "dgvOther_MouseDown");
                    // This is the W0140 text that Settings inserted.
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("I6 saved")));
                    // Tenths, cut to whole tenths on the way out; D02725 in hundredths.
                    Assert.Equal("OK D02725=0172 D02726=00CD", plc.Ask("1 R D02725 D02726"));
                    // The grid is refreshed from what the Plc now holds, so it shows 20.5 rather
                    // than the typed 20.55.
                    Assert.True(Ui.WaitFor(() => Shows(grid, "D02726", 20.5m) && Shows(grid, "D02725", 3.7m)));
                    // Whatever thread the save runs on, every change to dtOther must have come on
                    // the UI thread.
                    Assert.False(offUi());
                });
            }
        }

        [Fact]
        public void A_write_the_PLC_refuses_shows_the_failure_text_and_changes_nothing()
        {
            // The -p D02711 arguments make the Plc refuse the write, as the test name states.
            // D02711 starts at 0064 (100, shown as 10) and D02712 at 0032 (50, shown as 5).
            Settings(0);
            using (Plc plc = new Plc("-p", "D02711", "D02711=0064", "D02712=0032"))
            {
                frm_SystemConfig f = new frm_SystemConfig();
                Ui.Show(f, () =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(f, "dgvInchOff");
                    Assert.True(Ui.WaitFor(() => Shows(grid, "D02712", 5m)));
                    Type(grid, "D02712", "9");
                    Save(f, "dgvInchOff", "dgvInchOff_MouseDown");
                    // This is the W0172 text that Settings inserted.
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("I6 failed")));
                });
                // Checked after Ui.Show returns, so a success message shown at any point would
                // also be caught.
                Assert.DoesNotContain("I6 saved", Ui.Messages);
                // Both registers keep their values, so the group is not written in part when the
                // write is refused.
                Assert.Equal("OK D02711=0064 D02712=0032", plc.Ask("1 R D02711 D02712"));
            }
        }

        [Theory]
        [InlineData(1, false)]
        [InlineData(2, true)]
        public void The_manual_scale_tab_is_there_only_from_type_2(int manualScaleType, bool shown)
        {
            Settings(manualScaleType);
            // D02726 lets the first wait see a loaded dgvOther in both cases; D02731 is 0032, hex
            // for 50, shown as 5.
            using (new Plc("D02731=0032", "D02726=007D"))
            {
                frm_SystemConfig f = new frm_SystemConfig();
                Ui.Show(f, () =>
                {
                    Assert.True(Ui.WaitFor(() => Shows(Ui.Get<DataGridView>(f, "dgvOther"), "D02726", 12.5m)));
                    Assert.Equal(shown, Ui.Get<TabControl>(f, "tabControl1").TabPages.Contains(Ui.Get<TabPage>(f, "tabPage5")));
                    if (shown)
                    {
                        DataGridView grid = Ui.Get<DataGridView>(f, "dgvManualScale");
                        Assert.True(Ui.WaitFor(() => Shows(grid, "D02731", 5m)));
                        Func<bool> offUi = ChangedOffUi(Ui.Get<DataTable>(f, "dtManualScale"));
                        // 7.55 in tenths is 75.5, cut to 75, so 7.5 is read back below.
                        Type(grid, "D02731", "7.55");
                        Save(f, "dgvManualScale", "dgvManualScale_MouseDown");
                        Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("I6 saved")));
                        Assert.True(Ui.WaitFor(() => Shows(grid, "D02731", 7.5m)));
                        Assert.False(offUi());
                    }
                    else
                        Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvManualScale").Rows.Count);
                });
            }
        }
    }
}
