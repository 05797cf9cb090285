/*
 * Checks reminders through the DeskPad window: the AlarmDateTime dialog that adds or edits one,
 * the two slots that show the nearest reminders with a countdown and tooltip, the AlarmMag manager
 * list, the AlarmRemind window opened when a reminder falls due, and saving across a restart. The
 * helpers fill that dialog, read a slot's label and start the window with reminders already in
 * place.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CymeFen.Tests
{
    public class ReminderTests
    {
        /// <summary>
        /// Puts the same DateTime into both the date picker and the time picker, replaces the info
        /// text and presses OK. A non-null expected first checks the text the dialog opened with,
        /// so "" checks that it opened empty.
        /// </summary>
        static void AnswerAlarm(DateTime dt, string info, string expected = null)
        {
            Ui.OnModal<AlarmDateTime>(d =>
            {
                if (expected != null) Assert.Equal(expected, Ui.Get<TextBox>(d, "txtInfo").Text);
                Ui.Get<DateTimePicker>(d, "dtpDate").Value = dt;
                Ui.Get<DateTimePicker>(d, "dtpTime").Value = dt;
                Ui.Get<TextBox>(d, "txtInfo").Text = info;
                Ui.Get<Button>(d, "btnOK").PerformClick();
            });
        }

        static string Slot(DeskPad np, string label)
        {
            return Ui.Get<Label>(np, label).Text;
        }

        static DeskPad StartWith(params string[] infos)
        {
            DeskPad np = Ui.Start();
            // Reminder i is due i+1 hours and 30 minutes ahead, so "一" falls at 1h30m and "二" at
            // 2h30m, and the extra half hour keeps a countdown such as 1小时 for 1h30m from changing
            // while the code runs.
            for (int i = 0; i < infos.Length; i++) GLB.ad.Add(DateTime.Now.AddHours(i + 1).AddMinutes(30), infos[i]);
            // Sort, GetNextPT and ShowAlarms run in that order so that the slot labels show the
            // added reminders.
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            np.ShowAlarms();
            return np;
        }

        [Fact]
        public void AddingFromEveryEntryShowsTheTwoNearestWithCountdownAndTooltip()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                DateTime now = DateTime.Now;
                // Each reminder is added through a different entry: the alarm1 picture,
                // tms_Notice_Add, Pic_Add, then ami_add on the slot menu opened over alarmT1.
                AnswerAlarm(now.AddDays(2).AddHours(1), "两天后");
                Ui.Raise(Ui.Get<PictureBox>(np, "alarm1"), "OnClick", EventArgs.Empty);
                Assert.Equal("两天后", Slot(np, "alarmT1"));
                // In these cases the countdown shows one unit, rounded down: 2 days 1 hour reads
                // "2天", 3h30m reads "3小时" and 10m30s reads "10分钟".
                Assert.Equal("2天", Slot(np, "alarmTSP1"));
                AnswerAlarm(now.AddHours(3).AddMinutes(30), "三小时后");
                Ui.Click(np, "tms_Notice_Add");
                Assert.Equal("3小时", Slot(np, "alarmTSP1"));
                AnswerAlarm(now.AddMinutes(10).AddSeconds(30), "十分钟后");
                Ui.Raise(Ui.Get<PictureBox>(np, "Pic_Add"), "OnClick", EventArgs.Empty);
                AnswerAlarm(now.AddSeconds(50), "五十秒后");
                Ui.ClickOn(np, "cmsNotice", Ui.Get<Label>(np, "alarmT1"), "ami_add");

                // With four reminders, the nearest two take the slots, the 50-second one first.
                Assert.Equal(4, GLB.ad.m_UsedCount);
                Assert.Equal("五十秒后", Slot(np, "alarmT1"));
                Assert.EndsWith("秒", Slot(np, "alarmTSP1"));
                Assert.Equal("十分钟后", Slot(np, "alarmT2"));
                Assert.Equal("10分钟", Slot(np, "alarmTSP2"));
                // Hovering over slot 2 gives a tooltip that starts with the long date and ends
                // with CRLF and the info.
                Ui.Raise(Ui.Get<Label>(np, "alarmT2"), "OnMouseEnter", EventArgs.Empty);
                string tip = Ui.Get<ToolTip>(np, "toolTip1").GetToolTip(Ui.Get<Label>(np, "alarmT2"));
                Assert.EndsWith("\r\n十分钟后", tip);
                Assert.StartsWith(now.AddMinutes(10).AddSeconds(30).ToLongDateString(), tip);
            });
        }

        [Fact]
        public void SlotMenuAndClickEditAndDeleteThatSlotsReminder()
        {
            Ui.Run(() =>
            {
                DeskPad np = StartWith("一", "二");
                string sn = GLB.ad.m_Ala2.sn;
                // Moving "二" to 30 minutes makes it nearer than "一" at 1h30m, so after the edit it
                // takes slot 1 and keeps its sn, with no reminder added.
                AnswerAlarm(DateTime.Now.AddMinutes(30), "二改", "二");
                Ui.ClickOn(np, "cmsNotice", Ui.Get<Label>(np, "alarmTSP2"), "ami_edit");
                Assert.Equal("二改", Slot(np, "alarmT1"));
                Assert.Equal(sn, GLB.ad.m_Ala1.sn);
                Assert.Equal(2, GLB.ad.m_UsedCount);

                AnswerAlarm(DateTime.Now.AddHours(5), "一改", "一");
                // A click on slot 2's text edits whatever that slot now holds, "一", which is moved
                // here to 5 hours.
                Ui.Raise(Ui.Get<Label>(np, "alarmT2"), "OnClick", EventArgs.Empty);
                Assert.Equal("二改", Slot(np, "alarmT1"));
                Assert.Equal("一改", Slot(np, "alarmT2"));

                // Cancel must leave both reminders, and the question names the one in slot 1.
                Func<string> asked = Ui.OnMessageBox(DialogResult.Cancel);
                Ui.ClickOn(np, "cmsNotice", Ui.Get<PictureBox>(np, "alarm1"), "ami_del");
                Assert.Contains("确认删除? 二改", asked());
                Assert.Equal(2, GLB.ad.m_UsedCount);
                Ui.OnMessageBox(DialogResult.OK);
                Ui.ClickOn(np, "cmsNotice", Ui.Get<PictureBox>(np, "alarm1"), "ami_del");
                Assert.Equal(1, GLB.ad.m_UsedCount);
                Assert.Equal("一改", Slot(np, "alarmT1"));
                // An empty slot shows "无" with a blank countdown.
                Assert.Equal("无", Slot(np, "alarmT2"));
                Assert.Equal("", Slot(np, "alarmTSP2"));
            });
        }

        [Fact]
        public void TheManagerListsAddsEditsDeletesRefreshesAndTheSlotsFollow()
        {
            Ui.Run(() =>
            {
                DeskPad np = StartWith("甲", "乙");
                Ui.OnModal<AlarmMag>(m =>
                {
                    ListView list = Ui.Get<ListView>(m, "listView1");
                    Func<string[]> infos = () => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                    Assert.Equal(new[] { "甲", "乙" }, infos());
                    // Rows show the time as yyyy-MM-dd, two spaces and HH:mm, followed by the info
                    // and the countdown.
                    Assert.Equal(GLB.ad.m_AlaList[0].dt.ToString("yyyy-MM-dd  HH:mm"), list.Items[0].Text);
                    Assert.Equal("1小时", list.Items[0].SubItems[2].Text);

                    AnswerAlarm(DateTime.Now.AddDays(1).AddHours(1), "丙");
                    Ui.Get<Button>(m, "btn_add").PerformClick();
                    // The reminder added from the manager is a day and an hour ahead, so it sorts
                    // last and counts "1天".
                    Assert.Equal("1天", list.Items[2].SubItems[2].Text);

                    list.Items[2].Selected = true;
                    // The edit opens on the selected row, as the dialog starting with "丙" shows,
                    // and changes that row in place as the third one.
                    AnswerAlarm(DateTime.Now.AddMinutes(5), "丙改", "丙");
                    Ui.Click(m, "MagMI_Edit");
                    Assert.Equal(new[] { "甲", "乙", "丙改" }, infos());

                    list.Items[2].Selected = true;
                    // A single selected row is named by its info in the question, while several
                    // give a count instead. Cancel keeps "丙改", and OK removes the two rows
                    // selected.
                    Func<string> asked = Ui.OnMessageBox(DialogResult.Cancel);
                    Ui.Click(m, "MagMI_Del");
                    Assert.Contains("确认删除以下提醒？ \r\n丙改", asked());
                    foreach (ListViewItem item in list.Items) item.Selected = item.Index < 2;
                    asked = Ui.OnMessageBox(DialogResult.OK);
                    Ui.Click(m, "MagMI_Del");
                    Assert.Contains("确认删除选中的2条提醒？", asked());
                    Assert.Equal(new[] { "丙改" }, infos());

                    // btn_Refresh must pick up a reminder that was added outside the dialog.
                    GLB.ad.Add(DateTime.Now.AddHours(9), "丁");
                    Ui.Get<Button>(m, "btn_Refresh").PerformClick();
                    Assert.Equal(new[] { "丙改", "丁" }, infos());
                    Ui.Get<Button>(m, "button2").PerformClick();
                });
                Ui.Click(np, "tms_Notice_Mag");
                // Once the manager is done, the slots follow its changes: "丙改" at 5 minutes, then
                // "丁" at 9 hours.
                Assert.Equal("丙改", Slot(np, "alarmT1"));
                Assert.Equal("丁", Slot(np, "alarmT2"));
            });
        }

        [Fact]
        public void EditingAManagerRowWhoseReminderAlreadyFiredKeepsTheProgramAndTheList()
        {
            Ui.Run(() =>
            {
                DeskPad np = StartWith("甲");
                // Sorted but without GetNextPT, the one-second reminder becomes row 0 ahead of
                // "甲", and the code waits for it to fire while that row is selected.
                GLB.ad.Add(DateTime.Now.AddSeconds(1), "到时");
                GLB.ad.Sort();
                Ui.OnModal<AlarmMag>(m =>
                {
                    ListView list = Ui.Get<ListView>(m, "listView1");
                    list.Items[0].Selected = true;
                    Assert.True(Ui.Until(() => Application.OpenForms.OfType<AlarmRemind>().Any()));
                    // The dialog must open with empty info now that the row's reminder has fired,
                    // and the edit must neither re-add it nor disturb "甲".
                    AnswerAlarm(DateTime.Now.AddDays(1), "新", "");
                    Ui.Click(m, "MagMI_Edit");
                    Assert.Equal(new[] { "甲" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
                    Ui.Get<Button>(m, "button2").PerformClick();
                });
                Ui.Click(np, "tms_Notice_Mag");
                Assert.Equal(1, GLB.ad.m_UsedCount);
                Assert.Equal("甲", Slot(np, "alarmT1"));
            });
        }

        [Fact]
        public void AReminderWhoseTimeComesOpensAlarmRemindAndLeavesTheList()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                DateTime due = DateTime.Now.AddSeconds(1);
                GLB.ad.Add(due, "开会");
                GLB.ad.Sort();
                GLB.ad.GetNextPT();
                np.ShowAlarms();
                // Due one second ahead, the reminder fires with no further action and opens a
                // single top-most AlarmRemind.
                Assert.True(Ui.Until(() => Application.OpenForms.OfType<AlarmRemind>().Any()));
                AlarmRemind remind = Application.OpenForms.OfType<AlarmRemind>().Single();
                Assert.True(remind.TopMost);
                Assert.Equal("开会", Ui.Get<TextBox>(remind, "txtInfo").Text);
                // The time label is the long date and the long time joined by one space.
                Assert.Equal(due.ToLongDateString() + " " + due.ToLongTimeString(), Ui.Get<Label>(remind, "lblTime").Text);
                // A fired reminder leaves the list, so slot 1 falls back to "无".
                Assert.Equal(0, GLB.ad.m_UsedCount);
                Assert.Equal("无", Slot(np, "alarmT1"));
                Ui.Get<Button>(remind, "btnOK").PerformClick();
                Ui.Pump();
                Assert.Empty(Application.OpenForms.OfType<AlarmRemind>());
            });
        }

        [Fact]
        public void RemindersAreSavedOnCloseAndBackOnTheNextStart()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                DateTime due = DateTime.Now.AddDays(3);
                // The info mixes a separator, CRLF, markup characters and a control character, and
                // the saved AlarmList must carry all of them unchanged.
                AnswerAlarm(due, "a|b\r\n<c>&\u0001");
                Ui.Click(np, "tms_Notice_Add");
                string sn = GLB.ad.m_Ala1.sn;
                np.Close();
                // Closing writes the one reminder to AlarmList, and the restarted window must
                // restore its sn, its info and its time to the second.
                Assert.Single(Properties.Settings.Default.AlarmList);
                np = Ui.Restart();
                Assert.Equal(sn, GLB.ad.m_Ala1.sn);
                Assert.Equal("a|b\r\n<c>&\u0001", GLB.ad.m_Ala1.info);
                Assert.Equal(due.ToString("yyyy-MM-dd HH:mm:ss"), GLB.ad.m_Ala1.dt.ToString("yyyy-MM-dd HH:mm:ss"));
                Assert.Equal("a|b\r\n<c>&\u0001", Slot(np, "alarmT1"));
            });
        }
    }
}
