/*
 * Exercises the login, password change, factory parameter and database clean screens against the
 * shared database. The factory tests also use the Plc process from SystemConfigTests. The
 * constructor rebuilds the two I11 users and clears the logged-in user; xUnit creates a new
 * instance for every test, so this reset runs before each one. Helpers open a form through Ui, set
 * its controls, call its handler by name and report what it raised; the tests then compare
 * Ui.Messages, Common.Mtd and the stored rows.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using Xunit;

namespace AutoScale.Tests
{
    /// <summary>
    /// Login, password, factory parameters (PLC stand-in on port 19600, seeded FACTORY rows D02741/D02742)
    /// and database clean, each opened as ucMenu opens it.
    /// </summary>
    public class UserAndSystemTests
    {
        /// <summary>
        /// One helper for all direct queries, used to seed rows and to read back what the forms
        /// stored.
        /// </summary>
        private readonly DBHelper db = new DBHelper();

        public UserAndSystemTests()
        {
            // Deleting the I11 users first lets each test start from the same two users: U1 with
            // password pw1 and level 5, and U2 with password old and level 3.
            db.Execute("delete from Users where UserName like 'I11-%'");
            db.Execute("insert into Users (UserName, Password, UserLevel) values ('I11-U1', 'pw1', 5), ('I11-U2', 'old', 3)");
            Common.Mtd.Language = "I11";
            // Cleared so a test can tell that login set the name and level; a failed login must
            // leave them empty and 0.
            Common.Mtd.UserName = string.Empty;
            Common.Mtd.UserLevel = 0;
        }

        private string Password(string user)
        {
            // Reads the stored text as it is, so the tests compare exact passwords.
            return db.Scalar("select Password from Users where UserName=@p0", user).ToString();
        }

        /// <summary>Opens the login screen, types name and password and presses Login; true when AfterLogin was raised.</summary>
        private static bool Login(string user, string password, out bool stillOpen)
        {
            frm_UserLogin f = new frm_UserLogin();
            bool raised = false, open = false;
            // Subscribed before the form is shown, so a raise during btnLogin_Click is seen.
            f.AfterLogin += new frm_UserLogin.ParamEventArgs(() => raised = true);
            Ui.Show(f, () =>
            {
                Ui.Get<TextBox>(f, "txtUserName").Text = user;
                Ui.Get<TextBox>(f, "txtPassword").Text = password;
                Ui.Call(f, "btnLogin_Click", null, EventArgs.Empty);
                // Read inside the callback, right after the click; false means the form closed
                // itself.
                open = f.Visible;
            });
            // Copied out after Ui.Show returns, because C# does not let a lambda assign an out
            // parameter.
            stillOpen = open;
            return raised;
        }

        [Fact]
        public void Login_sets_the_user_and_level_raises_AfterLogin_and_closes()
        {
            bool stillOpen;
            // The user's level of 5 comes from the constructor's seed.
            Assert.True(Login("I11-U1", "pw1", out stillOpen));
            Assert.False(stillOpen);
            Assert.Empty(Ui.Messages);
            Assert.Equal("I11-U1", Common.Mtd.UserName);
            Assert.Equal(5, Common.Mtd.UserLevel);
        }

        [Theory]
        [InlineData("I11-U1", "wrong")]
        [InlineData("I11-U1", "PW1")]     // case counts although the column compares without case
        [InlineData("I11-NONE", "pw1")]
        [InlineData("I11-U1", "")]
        public void A_wrong_or_empty_login_shows_a_message_and_keeps_the_form_open(string user, string password)
        {
            bool stillOpen;
            // Each bad pair must leave AfterLogin unraised, keep the form visible, show exactly
            // one message and leave Common.Mtd as the constructor set it. This includes an empty
            // password and an unknown user.
            Assert.False(Login(user, password, out stillOpen));
            Assert.True(stillOpen);
            Assert.Single(Ui.Messages);
            Assert.Equal("", Common.Mtd.UserName);
            Assert.Equal(0, Common.Mtd.UserLevel);
        }

        /// <summary>
        /// The form works on the user named in Common.Mtd.UserName, so each test sets that name
        /// before calling.
        /// </summary>
        private static void ChangePassword(string oldPassword, string newPassword, string repeat)
        {
            frm_ChangePassword f = new frm_ChangePassword();
            Ui.Show(f, () =>
            {
                Ui.Get<TextBox>(f, "txtOldPassword").Text = oldPassword;
                Ui.Get<TextBox>(f, "txtNewPassword").Text = newPassword;
                Ui.Get<TextBox>(f, "txtRepeatPassword").Text = repeat;
                Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void A_changed_password_is_stored_and_signs_in()
        {
            // The password changed is this user's, set directly without a login through the
            // screen.
            Common.Mtd.UserName = "I11-U2";
            ChangePassword("old", "new2", "new2");
            Assert.Equal(new[] { "密码修改成功" }, Ui.Messages);
            Assert.Equal("new2", Password("I11-U2"));
            bool stillOpen;
            // Cleared so the Login below must set the name again.
            Common.Mtd.UserName = string.Empty;
            Assert.True(Login("I11-U2", "new2", out stillOpen));
            // Level 3 proves that I11-U2's row was found with the new password.
            Assert.Equal(3, Common.Mtd.UserLevel);
        }

        [Theory]
        [InlineData("I11-U2", "bad", "new2", "new2", "原密码错误")]
        [InlineData("I11-U2", "old", "new2", "new3", "两次输入的新密码不一致")]
        [InlineData("I11-U2", "old", "", "", "新密码不能为空")]
        [InlineData("", "old", "new2", "new2", "请先登录")]
        public void A_password_change_is_refused_with_a_message(string loggedIn, string oldPassword, string newPassword, string repeat, string message)
        {
            // An empty name is the case of no one being logged in.
            Common.Mtd.UserName = loggedIn;
            ChangePassword(oldPassword, newPassword, repeat);
            Assert.Equal(new[] { message }, Ui.Messages);
            // Every refusal must leave the seeded password in place.
            Assert.Equal("old", Password("I11-U2"));
        }

        private static bool Shows(DataGridView grid, string address, decimal value)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((DataRowView)r.DataBoundItem)["IOAddress"].ToString() == address);
            // Same check as SystemConfigTests.Shows, but it finds the value cell by the IOValue
            // column name instead of by index.
            return row != null && row.Cells["IOValue"].Value is decimal && (decimal)row.Cells["IOValue"].Value == value;
        }

        /// <summary>Opens the factory screen on the stand-in, types the values (all rows, in order) and saves; returns whether ModifyFactoryConfig was raised.</summary>
        private static bool SaveFactory(params string[] values)
        {
            // Sets the same Common.Mtd flags as SystemConfigTests.Settings before the form is
            // built.
            Common.Mtd.FunctionType = 0;
            Common.Mtd.MachineType = 8;
            frm_FactoryConfig f = new frm_FactoryConfig();
            bool raised = false;
            f.ModifyFactoryConfig += new frm_FactoryConfig.ParamEventArgs(() => raised = true);
            Ui.Show(f, () =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvFactory");
                // The caller must start the Plc with D02741=00FA and D02742=0064 (250 and 100,
                // shown as 25 and 10), or this wait fails.
                Assert.True(Ui.WaitFor(() => Shows(grid, "D02741", 25m) && Shows(grid, "D02742", 10m)));
                for (int i = 0; i < values.Length; i++)
                {
                    // Row i gets values[i]; the read-back check below expects D02741 in the first
                    // row.
                    grid.CurrentCell = grid.Rows[i].Cells["IOValue"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = values[i];
                    grid.EndEdit();
                }
                Ui.Get<ToolStripMenuItem>(f, "tsmiSave").PerformClick();
                // Waits for any message, success or failure; the caller then checks which one
                // appeared.
                Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0));
                // The grid is expected to show the read-back values only after a save that raised
                // ModifyFactoryConfig.
                if (raised) Assert.True(Ui.WaitFor(() => Shows(grid, "D02741", 30.5m) && Shows(grid, "D02742", 12m)));
            });
            return raised;
        }

        [Fact]
        public void Factory_values_are_read_from_the_PLC_and_saved_to_it()
        {
            using (SystemConfigTests.Plc plc = new SystemConfigTests.Plc("D02741=00FA", "D02742=0064"))
            {
                // 30.5 becomes 305, hex 0131, and 12 becomes 120, hex 0078.
                Assert.True(SaveFactory("30.5", "12"));
                Assert.Equal(new[] { "执行成功" }, Ui.Messages);
                Assert.Equal("OK D02741=0131 D02742=0078", plc.Ask("1 R D02741 D02742"));
            }
        }

        [Fact]
        public void A_factory_save_with_no_PLC_listening_shows_the_failure_and_raises_nothing()
        {
            // Does not use SaveFactory, because it waits for values that no Plc supplies here; the
            // save is clicked at once.
            Common.Mtd.FunctionType = 0;
            Common.Mtd.MachineType = 8;
            frm_FactoryConfig f = new frm_FactoryConfig();
            bool raised = false;
            f.ModifyFactoryConfig += () => raised = true;
            Ui.Show(f, () =>
            {
                Ui.Get<ToolStripMenuItem>(f, "tsmiSave").PerformClick();
                Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0));
            });
            // Only the failure message appears, and ModifyFactoryConfig stays unraised.
            Assert.Equal(new[] { "执行失败" }, Ui.Messages);
            Assert.False(raised);
        }

        [Fact]
        public void A_factory_write_the_PLC_refuses_shows_the_failure_and_raises_nothing()
        {
            // -p D02742 makes the Plc refuse the write. D02741 also keeps 00FA, so nothing is
            // stored when one address of the group is refused.
            using (SystemConfigTests.Plc plc = new SystemConfigTests.Plc("-p", "D02742", "D02741=00FA", "D02742=0064"))
            {
                Assert.False(SaveFactory("30.5", "12"));
                Assert.Equal(new[] { "执行失败" }, Ui.Messages);
                Assert.Equal("OK D02741=00FA D02742=0064", plc.Ask("1 R D02741 D02742"));
            }
        }

        [Fact]
        public void Clean_removes_only_the_records_made_before_the_chosen_day()
        {
            // Clears earlier I11 rows in all five tables, so the only rows with that prefix are
            // the ones inserted below.
            db.Execute("delete from WeighingRecord where WorkOrderNo like 'I11-%'");
            db.Execute("delete from AlarmLog where AlarmCode like 'I11-%'");
            db.Execute("delete from WorkOrderBatch where WorkOrderNo like 'I11-%'");
            db.Execute("delete from BucketStockRecord where BucketNo like 'I11-%'");
            db.Execute("delete from MaterialBarcode where Barcode like 'I11-%'");
            // Each table gets one row a second before the start of the cutoff day and one at its
            // very start.
            foreach (object[] r in new[] { new object[] { "I11-OLD", new DateTime(2001, 12, 31, 23, 59, 59) }, new object[] { "I11-NEW", new DateTime(2002, 1, 1) } })
            {
                db.Execute("insert into WeighingRecord (WorkOrderNo, Batch, MaterialNo, CreateTime) values (@p0, 1, 'M', @p1)", r);
                db.Execute("insert into AlarmLog (AlarmCode, AlarmTime) values (@p0, @p1)", r);
                db.Execute("insert into WorkOrderBatch (WorkOrderNo, Batch, CreateTime) values (@p0, 1, @p1)", r);
                db.Execute("insert into BucketStockRecord (BucketNo, RecordType, CreateTime) values (@p0, 1, @p1)", r);
                db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, BarcodeState, CreateTime) values (@p0, 'M', 2, @p1)", r);
            }
            // Not used yet: stays whatever its date.
            db.Execute("insert into MaterialBarcode (Barcode, MaterialNo, BarcodeState, CreateTime) values ('I11-UNUSED', 'M', 1, '2001-06-01')");
            // Counts every row older than the cutoff in the whole database, not only the I11 rows.
            // Barcodes count only in state 2, matching the unused barcode being kept.
            long before = (long)db.Scalar("select (select count(*) from WeighingRecord where CreateTime<'2002-01-01') + (select count(*) from AlarmLog where AlarmTime<'2002-01-01')"
                + " + (select count(*) from WorkOrderBatch where CreateTime<'2002-01-01') + (select count(*) from BucketStockRecord where CreateTime<'2002-01-01')"
                + " + (select count(*) from MaterialBarcode where BarcodeState=2 and CreateTime<'2002-01-01')");

            frm_DataBaseClean f = new frm_DataBaseClean();
            Ui.Show(f, () =>
            {
                // Set to mid-afternoon of the cutoff day, yet the row made at midnight of that day
                // must survive, so the clean compares by day.
                Ui.Get<DateTimePicker>(f, "dtpDate").Value = new DateTime(2002, 1, 1, 15, 0, 0);
                // Ui closes the Yes/No question without a No, so the clean goes on.
                Ui.Call(f, "btnClean_Click", null, EventArgs.Empty);
            });

            // The first message is the question naming the chosen day; the second reports the
            // count deleted.
            Assert.Equal(2, Ui.Messages.Count);
            Assert.Contains("2002-01-01", Ui.Messages[0]);
            // The count includes any other old rows found by the query above, not just the five
            // I11-OLD rows.
            Assert.Equal("已删除 " + before + " 条记录", Ui.Messages[1]);
            Assert.Equal(new[] { "I11-NEW" }, db.Query("select WorkOrderNo from WeighingRecord where WorkOrderNo like 'I11-%'").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(new[] { "I11-NEW" }, db.Query("select AlarmCode from AlarmLog where AlarmCode like 'I11-%'").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(new[] { "I11-NEW" }, db.Query("select WorkOrderNo from WorkOrderBatch where WorkOrderNo like 'I11-%'").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(new[] { "I11-NEW" }, db.Query("select BucketNo from BucketStockRecord where BucketNo like 'I11-%'").Rows.Cast<DataRow>().Select(r => r[0]));
            // The unused barcode stays although it is older than the cutoff.
            Assert.Equal(new[] { "I11-NEW", "I11-UNUSED" }, db.Query("select Barcode from MaterialBarcode where Barcode like 'I11-%' order by Barcode").Rows.Cast<DataRow>().Select(r => r[0]));
        }
    }
}
