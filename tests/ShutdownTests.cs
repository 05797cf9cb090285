/*
 * Opens the timed-shutdown window from the note's menu, sets 45 minutes, starts and then cancels,
 * and checks the stub log for both commands.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CymeFen.Tests
{
    public class ShutdownTests
    {
        [Fact]
        public void TimedShutdownOpensBesideTheNoteAndStartsAndCancelsTheStandIn()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                Ui.Click(np, "定时关机ToolStripMenuItem");
                ShutDown_Form form = Application.OpenForms.OfType<ShutDown_Form>().Single();
                Assert.False(form.Modal);
                Assert.True(np.Visible);
                Ui.Get<NumericUpDown>(form, "nudMinutes").Value = 45;
                Ui.Get<Button>(form, "btnStart").PerformClick();
                // Wait for the first newline before cancelling, so the start command is logged
                // first.
                Assert.True(Ui.Until(() => Ui.Log().Contains("\n")));
                Ui.Get<Button>(form, "btnCancel").PerformClick();
                Assert.True(Ui.Until(() => Ui.Log().Split('\n').Length > 2));
                // 45 minutes gives 45 × 60 = 2700 seconds for -t.
                Assert.Equal("shutdown.exe -s -t 2700\nshutdown.exe -a\n", Ui.Log());
            });
        }
    }
}
