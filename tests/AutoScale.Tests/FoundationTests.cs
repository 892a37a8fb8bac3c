/*
 * Checks AutoScale's shared helpers without any common setup. It covers hex conversion both ways,
 * CSV parsing, isFloat against decimal.Parse, and SetLanguage on an FrmTemp1 subclass fed by
 * seeded SysLanguage rows. It also checks that frmWaitingBox's constructor blocks until its work
 * has finished on another thread.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AutoScale.DAL;
using AutoScale.Forms;
using AutoScale.Forms.frmTemplates;
using Xunit;

namespace AutoScale.Tests
{
    public class FoundationTests
    {
        /// <summary>
        /// The text is padded to the given width, and a negative value comes out as its 32-bit
        /// two's-complement form. Convert16To10 must turn that text back into -10 through
        /// Convert.ToInt32.
        /// </summary>
        [Theory]
        [InlineData(250, 4, "00FA")]
        [InlineData(70000, 8, "00011170")]
        [InlineData(-10, 8, "FFFFFFF6")]
        public void Hex_converts_both_ways(int value, int width, string hex)
        {
            Common.Function f = new Common.Function();
            Assert.Equal(hex, f.Convert10To16(value, width));
            Assert.Equal(value, Convert.ToInt32(f.Convert16To10(hex)));
        }

        [Fact]
        public void Csv_reads_header_and_quoted_fields()
        {
            string path = Path.GetTempFileName();
            // The leading byte-order mark must not end up in the first column name. Quoted commas
            // stay inside the field, doubled quotes become one quote, and fields are kept as
            // strings, such as "2".
            File.WriteAllText(path, "\uFEFFCode,Name,Weight\r\nF1,\"Red, dark\",1.5\r\n\"F2\",\"say \"\"hi\"\"\",2\r\n");
            DataTable dt = new Common.CSVFileHelper().OpenCSV(path);
            Assert.Equal(new[] { "Code", "Name", "Weight" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName });
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Red, dark", dt.Rows[0]["Name"]);
            Assert.Equal("say \"hi\"", dt.Rows[1]["Name"]);
            Assert.Equal("2", dt.Rows[1]["Weight"]);
        }

        [Theory]
        [InlineData("12.5")]
        [InlineData("-3")]
        [InlineData("1,234.5")]
        [InlineData("abc")]
        [InlineData("")]
        [InlineData("1e3")]
        public void IsFloat_agrees_with_decimal_Parse(string text)
        {
            bool parses;
            // The expected result comes from decimal.Parse with its default number style in the
            // current culture, which accepts thousands separators but not exponents.
            try { decimal.Parse(text); parses = true; } catch (FormatException) { parses = false; }
            Assert.Equal(parses, new Common.Mtd().isFloat(text));
        }

        /// <summary>
        /// W9001 names no control, so reading it in Load shows that dtLang is already filled when
        /// Load runs. tsmiDelete and colCode are never added to Controls, yet SetLanguage is
        /// expected to set their texts as well.
        /// </summary>
        private class LangForm : FrmTemp1
        {
            public Button btnSave = new Button { Name = "btnSave", Text = "Save" };
            public ToolStripMenuItem tsmiDelete = new ToolStripMenuItem("Delete");
            public DataGridViewTextBoxColumn colCode = new DataGridViewTextBoxColumn { HeaderText = "Code" };
            public string LoadSawText;
            public LangForm()
            {
                Name = "TestLangForm";
                Controls.Add(btnSave);
                Load += (s, e) => { LoadSawText = dtLang.Select("ControlName='W9001'")[0]["ControlText"].ToString(); SetLanguage(); };
            }
        }

        [Fact]
        public void SetLanguage_puts_seeded_texts_on_controls()
        {
            DBHelper db = new DBHelper();
            // Rows of earlier runs are removed first so that the same keys are not inserted twice.
            db.Execute("delete from SysLanguage where FormName='TestLangForm'");
            foreach (string[] r in new[] { new[] { "btnSave", "Speichern" }, new[] { "tsmiDelete", "Löschen" }, new[] { "colCode", "Kode" }, new[] { "W9001", "Meldung" } })
                db.Execute("insert into SysLanguage (FormName, ControlName, Language, ControlText) values ('TestLangForm', @p0, 'en-US', @p1)", r[0], r[1]);
            Common.Mtd.Language = "en-US";
            LangForm form = new LangForm();
            Ui.Show(form, () => { });
            Assert.Equal("Meldung", form.LoadSawText);
            Assert.Equal("Speichern", form.btnSave.Text);
            Assert.Equal("Löschen", form.tsmiDelete.Text);
            Assert.Equal("Kode", form.colCode.HeaderText);
        }

        [Fact]
        public void WaitingBox_returns_only_after_its_work_ends()
        {
            bool done = false;
            int workThread = 0;
            // The delegate sleeps, then records its thread and sets done. The assertions expect
            // the constructor to return only after that, and to have run the delegate on a thread
            // other than the caller's.
            new frmWaitingBox(delegate { Thread.Sleep(300); workThread = Thread.CurrentThread.ManagedThreadId; done = true; });
            Assert.True(done);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, workThread);
        }
    }
}
