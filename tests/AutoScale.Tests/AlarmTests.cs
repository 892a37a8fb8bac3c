/*
 * Checks how AlarmNotify records alarms and handles a failed first barrel, by calling its
 * non-public methods on RealTimeValue.MachineAlarm. Schedule runs first in each of those tests: it
 * clears and refills MicroScale's static scheduling queue and work-command list, which the methods
 * read their job entries from. Alarm rows carry the I7- order numbers, so Schedule can delete them
 * and Rows can read them back in insert order. Two further tests check that the three real-time
 * value classes record an order and batch and raise B_MainForm.UpdateWorkOrderBatch. They also
 * check that each language's resource dictionary has the en-US keys, no empty value, every key the
 * source asks for, and a compiled page in the assembly.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using AutoScale.BLL;
using AutoScale.BLL.Forms;
using AutoScale.Business.Common.SystemClass;
using AutoScale.Business.PropertyUI;
using AutoScale.Business.StationUI;
using AutoScale.DAL;
using Xunit;

namespace AutoScale.Tests
{
    /// <summary>
    /// AlarmNotify's setters need WPF resources, but its record and barrel methods do not: they are
    /// run here as the setters run them, on the shared MachineAlarm.
    /// </summary>
    public class AlarmTests
    {
        private readonly DBHelper db = new DBHelper();

        /// <summary>
        /// Clears this fixture's I7- alarm rows and both static MicroScale collections, then
        /// enqueues one weighing entry per batch, numbered I7-WO0, I7-WO1 and on by position; the
        /// alarm calls index these entries, so it must run before any Call.
        /// </summary>
        private void Schedule(params int[] batches)
        {
            db.Execute("delete from AlarmLog where AlarmNote like 'I7-%'");
            MicroScale.qScaleSchedulingModels.Clear();
            MicroScale.listWorkCommandModels.Clear();
            for (int i = 0; i < batches.Length; i++)
                MicroScale.qScaleSchedulingModels.Enqueue(new ScaleSchedulingModel { WorkOrderNo = "I7-WO" + i, CurrentBatch = batches[i], isWeighing = true });
        }

        /// <summary>
        /// The AlarmNotify methods are non-public instance members, so they are found by name and
        /// invoked on the shared RealTimeValue.MachineAlarm, the instance its setters use; an
        /// exception thrown inside arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static void Call(string method, params object[] args)
        {
            typeof(AlarmNotify).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(RealTimeValue.MachineAlarm, args);
        }

        /// <summary>
        /// Each row is flattened to AlarmCode|AlarmMsg|AlarmNote|AlarmGroup; an empty AlarmGroup
        /// leaves the trailing bar seen in the expected strings.
        /// </summary>
        private string[] Rows()
        {
            return db.Query("select AlarmCode, AlarmMsg, AlarmNote, AlarmGroup from AlarmLog where AlarmNote like 'I7-%' order by id").Rows
                .Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void Alarm_is_stored_with_type_key_and_order_plus_four_digit_batch()
        {
            Schedule(7, 123);
            // Entry 0 is I7-WO0 at batch 7, so its note is I7-WO0 plus 0007, giving I7-WO00007;
            // entry 1 gives I7-WO1 plus 0123. The first argument, the type, lands in AlarmCode and
            // the key in AlarmMsg.
            Call("AlarmMassage", 1, "A001", 0, "NO.01", 1);
            Call("AlarmMassage", 1, "A003", 1, "NO.03", 3);
            Assert.Equal(new[] { "1|A001|I7-WO00007|", "1|A003|I7-WO10123|" }, Rows());
            // AlarmTime is stamped from the local clock, so it must lie within a minute of
            // DateTime.Now.
            DateTime time = (DateTime)db.Scalar("select max(AlarmTime) from AlarmLog where AlarmNote like 'I7-%'");
            Assert.True(Math.Abs((DateTime.Now - time).TotalMinutes) < 1);
        }

        [Fact]
        public void Alarm_is_recorded_once_per_entry_channel_and_type()
        {
            Schedule(1, 2);
            Call("AlarmMassage", 1, "A001", 0, "NO.01", 1);
            Call("AlarmMassage", 1, "A001", 0, "NO.01", 1);   // same job: not again
            Call("AlarmMassage", 2, "A021", 0, "NO.01", 1);   // other type on the channel
            Call("AlarmMassage", 1, "A001", 1, "NO.01", 1);   // other job
            Call("AlarmMassage", 0, "A072", 0, "", 1);
            Call("AlarmMassage", 0, "A073", 0, "", 1);        // machine-wide alarms share one key
            Call("AlarmMassage", 3, "A041", 0, "NO.01", 1);
            Call("AlarmMassage", 3, "A041", 0, "NO.01", 1);   // check weight NO.01 is never listed
            Call("AlarmMassage", 1, "A005", 2, "NO.05", 5);   // no such entry
            // Of nine calls six rows remain: the repeat on entry 0, the second type-0 key and the
            // call on entry 2, which the two-entry queue lacks, add nothing, while both type-3
            // calls are stored; entry 1's row carries its batch 2 as 0002.
            Assert.Equal(new[] { "1|A001|I7-WO00001|", "2|A021|I7-WO00001|", "1|A001|I7-WO10002|", "0|A072|I7-WO00001|",
                "3|A041|I7-WO00001|", "3|A041|I7-WO00001|" }, Rows());
            // Entry 0 lists A001, A021 and A072 only; the type-3 alarms are stored without being
            // listed, which is why they can repeat.
            Assert.Equal(3, MicroScale.qScaleSchedulingModels.ElementAt(0).listAlarmInformationModels.Count);
        }

        [Fact]
        public void Failed_barrel_empties_last_entry_syncs_backup_and_takes_back_one_batch_once()
        {
            // Two entries at batches 3 and 5 and one work command at batch 5; calling twice checks
            // that the work command goes back only once, from 5 to 4, not to 3.
            Schedule(3, 5);
            MicroScale.listWorkCommandModels.Add(new WorkCommandModel { CurrentBatch = 5 });
            Call("FristBarrelWeightCheckingOverproof");
            Call("FristBarrelWeightCheckingOverproof");
            foreach (ScaleSchedulingModel e in MicroScale.qScaleSchedulingModels)
            {
                Assert.Equal(0, e.CurrentBatch);
                Assert.False(e.isWeighing);
                Assert.True(e.isEmptyBarrel);
            }
            Assert.Equal(4, MicroScale.listWorkCommandModels[0].CurrentBatch);
        }

        [Theory]
        [InlineData("RealTimeValue")]
        [InlineData("SRealTimeValue")]
        [InlineData("RealTimeValueMS")]
        public void UpdateWorkOrderBatch_records_current_order_and_tells_the_screen(string name)
        {
            // The three classes are found by name in the RealTimeValue assembly, so each must keep
            // this namespace and the static members UpdateWorkOrderBatch, CurrentWorkOrderNo and
            // CurrentBatch.
            Type t = typeof(RealTimeValue).Assembly.GetType("AutoScale.Business.Common.SystemClass." + name);
            string seen = null;
            B_MainForm.UpdateWorkOrderBatchEventArgs handler = (no, batch) => seen = no + "/" + batch;
            // The event is static, so the handler is removed in finally; left attached it would
            // outlive this test and catch later calls.
            B_MainForm.UpdateWorkOrderBatch += handler;
            try { t.GetMethod("UpdateWorkOrderBatch").Invoke(null, new object[] { "I7-WO9", 12, true }); }
            finally { B_MainForm.UpdateWorkOrderBatch -= handler; }
            Assert.Equal("I7-WO9/12", seen);
            Assert.Equal("I7-WO9", t.GetProperty("CurrentWorkOrderNo").GetValue(null));
            Assert.Equal(12, t.GetProperty("CurrentBatch").GetValue(null));
        }

        [Theory]
        [InlineData("zh-CN")]
        [InlineData("zh-TW")]
        [InlineData("en-US")]
        [InlineData("id-ID")]
        [InlineData("vi-VN")]
        public void Resource_file_holds_every_key_the_code_asks_for(string lang)
        {
            // Walks up from the test output folder until a parent holds src/Resources, so the
            // source files themselves are read.
            string src = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(src, "src", "Resources"))) src = Path.GetDirectoryName(src.TrimEnd('/', '\\'));
            src = Path.Combine(src, "src");
            Func<string, XElement[]> entries = l => XDocument.Load(Path.Combine(src, "Resources", "Resources." + l + ".xaml")).Root.Elements().ToArray();
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            string[] keys = entries(lang).Select(e => (string)e.Attribute(x + "Key")).OrderBy(k => k).ToArray();
            // Every language must carry exactly the en-US key set; for en-US this compares the
            // list with itself, and only the later checks apply.
            Assert.Equal(entries("en-US").Select(e => (string)e.Attribute(x + "Key")).OrderBy(k => k), keys);
            Assert.DoesNotContain(entries(lang), e => e.Value.Trim() == "");
            // Only literal calls written as FindResource("Key") are matched; a key built at run
            // time or written with spaces is not seen by this scan.
            string[] asked = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "FindResource\\(\"(\\w+)\"\\)").Cast<Match>().Select(m => m.Groups[1].Value)).Distinct().ToArray();
            // A239 must be found, so a scan that matched nothing cannot pass the next check by
            // being empty.
            Assert.Contains("A239", asked);
            Assert.Empty(asked.Except(keys));
            // Built as a page, so the relative URI App and ucMenu use finds it.
            using (ResourceReader r = new ResourceReader(typeof(B_Alarm).Assembly.GetManifestResourceStream("AutoScale.g.resources")))
                Assert.Contains("resources/resources." + lang.ToLower() + ".baml", r.Cast<DictionaryEntry>().Select(e => (string)e.Key));
        }
    }
}
