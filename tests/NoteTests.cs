/*
 * Drives the DeskPad note window and checks that each choice it offers is saved to
 * Properties.Settings.Default and restored by Ui.Restart: note text, skins, opacity, font and
 * colours, top-most and start with Windows. Hiding to the tray, the floating icon shown when the
 * note stands at the screen side, dragging the window and exiting are checked as well.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZBobb;

namespace CymeFen.Tests
{
    public class NoteTests
    {
        [Fact]
        public void TypedTextIsSavedOnEachEditAndOnCloseAndBackOnTheNextStart()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                // The setting is checked right after the assignment, so saving happens on each
                // text change, not only on close.
                Ui.Get<AlphaBlendTextBox>(np, "rtxtNote").Text = "买菜";
                Assert.Equal("买菜", Properties.Settings.Default.Text);
                // The appended line is checked only after closing and restarting.
                Ui.Get<AlphaBlendTextBox>(np, "rtxtNote").AppendText("\r\n做饭");
                np.Close();
                np = Ui.Restart();
                Assert.Equal("买菜\r\n做饭", Ui.Get<AlphaBlendTextBox>(np, "rtxtNote").Text);
            });
        }

        [Fact]
        public void EachSkinItemChangesTheSkinAndIsSaved()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                // Every drop-down item of both menus is clicked in turn, and a Tag starting with
                // 'b' must land in bgPtr while any other lands in fgPtr.
                foreach (string menu in new[] { "前景LogToolStripMenuItem", "背景画面ToolStripMenuItem" })
                {
                    foreach (ToolStripMenuItem item in Ui.Get<ToolStripMenuItem>(np, menu).DropDownItems)
                    {
                        Image before = np.BackgroundImage;
                        item.PerformClick();
                        string tag = item.Tag.ToString();
                        Assert.Equal(tag, tag[0] == 'b' ? Properties.Settings.Default.bgPtr : Properties.Settings.Default.fgPtr);
                        // Each background item except b1 must swap in a BackgroundImage object
                        // different from the one shown before its click.
                        if (tag[0] == 'b' && tag != "b1") Assert.NotSame(before, np.BackgroundImage);
                    }
                }
                // The last items clicked carry b8 and f8, so those are the choices the restarted
                // window must hold.
                np = Ui.Restart();
                Assert.Equal("b8", Ui.Get<string>(np, "m_bgPtr"));
                Assert.Equal("f8", Ui.Get<string>(np, "m_fgPtr"));
            });
        }

        [Fact]
        public void OpacityItemsSetMoveTheCheckAreSavedAndRestored()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                string[] items = { "tmsNoTP", "tmsTP75", "tmsTP50", "tmsTP25" };
                // Values pair with the items by index, so tmsTP75 gives 0.75.
                double[] values = { 1, 0.75, 0.5, 0.25 };
                for (int i = 0; i < items.Length; i++)
                {
                    Ui.Click(np, items[i]);
                    // The window's opacity is compared to two decimal places, while the saved
                    // setting must match exactly.
                    Assert.Equal(values[i], np.Opacity, 2);
                    Assert.Equal(values[i], Properties.Settings.Default.Opacity);
                    // Among the four items, only the one just clicked may be checked.
                    Assert.Equal(new[] { items[i] }, items.Where(n => Ui.Get<ToolStripMenuItem>(np, n).Checked));
                }
                // Choosing 50 percent after the loop ended on 25 makes the restart prove that the
                // latest choice is the one restored.
                Ui.Click(np, "tmsTP50");
                np = Ui.Restart();
                Assert.Equal(0.5, np.Opacity, 2);
                Assert.True(Ui.Get<ToolStripMenuItem>(np, "tmsTP50").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(np, "tmsNoTP").Checked);
            });
        }

        [Fact]
        public void FontAndColoursAreAppliedAndSavedAndCancelKeepsThem()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                AlphaBlendTextBox note = Ui.Get<AlphaBlendTextBox>(np, "rtxtNote");
                Ui.OnForm(f => f.Text == "Font", f =>
                {
                    // Picks whichever list box offers size 14, selects that entry and presses OK
                    // on the dialog titled Font.
                    ListBox sizes = f.Controls.OfType<ListBox>().First(l => l.Items.Cast<object>().Any(i => i.ToString() == "14"));
                    sizes.SelectedIndex = sizes.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "14");
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                Ui.Click(np, "tmsFont");
                Assert.Equal(14, note.Font.SizeInPoints, 1);
                Assert.Equal(14, Properties.Settings.Default.TextFont.SizeInPoints, 1);
                // A cancelled font dialog must leave the saved 14-point font in place.
                Ui.OnForm(f => f.Text == "Font", f => f.DialogResult = DialogResult.Cancel);
                Ui.Click(np, "tmsFont");
                Assert.Equal(14, Properties.Settings.Default.TextFont.SizeInPoints, 1);

                // Both colour items get the same colour, the text item first and then the
                // background item.
                foreach (string item in new[] { "tmsColor", "tmsColorBK" })
                {
                    Ui.OnForm(f => f.Text == "Color", f =>
                    {
                        ColorDialog dlg = Ui.Get<ColorDialog>(f, "owner");
                        Ui.Get<Panel>(dlg, "selectedColorPanel").BackColor = Color.FromArgb(200, 30, 40);
                        Ui.Get<Button>(dlg, "okButton").PerformClick();
                    });
                    Ui.Click(np, item);
                }
                // ToArgb compares only the channel values, not how each Color was created.
                Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), note.ForeColor.ToArgb());
                Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), Properties.Settings.Default.TextColor.ToArgb());
                Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), Properties.Settings.Default.TextBKColor.ToArgb());
                // The background keeps the chosen colour but with alpha 0, because
                // AlphaBlendTextBox rebuilds every BackColor with its BackAlpha, which is 0 here.
                Assert.Equal(Color.FromArgb(0, 200, 30, 40), note.BackColor);
                np = Ui.Restart();
                note = Ui.Get<AlphaBlendTextBox>(np, "rtxtNote");
                Assert.Equal(14, note.Font.SizeInPoints, 1);
                Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), note.ForeColor.ToArgb());
            });
        }

        [Fact]
        public void TopMostTogglesAndIsSaved()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                // One click turns top-most on, and after the restart a second click turns it off
                // and saves false.
                Ui.Click(np, "tmsTop");
                Assert.True(np.TopMost);
                Assert.True(Ui.Get<ToolStripMenuItem>(np, "tmsTop").Checked);
                Assert.True(Properties.Settings.Default.TopMost);
                np = Ui.Restart();
                Assert.True(np.TopMost);
                Assert.True(Ui.Get<ToolStripMenuItem>(np, "tmsTop").Checked);
                Ui.Click(np, "tmsTop");
                Assert.False(np.TopMost);
                Assert.False(Properties.Settings.Default.TopMost);
            });
        }

        [Fact]
        public void AutoRunTogglesTheRunValueAndItsCheck()
        {
            string exe = Application.ExecutablePath;
            // The value name is the executable's file name, taken after the last backslash of its
            // path.
            string name = exe.Substring(exe.LastIndexOf("\\") + 1);
            const string run = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
            try
            {
                Ui.Run(() =>
                {
                    DeskPad np = Ui.Start();
                    ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(np, "tms_autoRun");
                    Assert.False(item.Checked);
                    item.PerformClick();
                    Assert.True(item.Checked);
                    // The Run key under HKEY_LOCAL_MACHINE must hold the full executable path
                    // under that name.
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(run))
                        Assert.Equal(exe, key.GetValue(name));
                    item.PerformClick();
                    Assert.False(item.Checked);
                    // After the second click, both the menu check and IsAutoRun report autorun as
                    // off.
                    Assert.False(np.IsAutoRun());
                });
            }
            finally
            {
                // Removes the value even when an assertion fails: key?. copes with a missing key,
                // and false stops DeleteValue from throwing when the value is absent.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(run, true))
                    key?.DeleteValue(name, false);
            }
        }

        [Fact]
        public void MinimiseHidesToTheTrayAndALeftClickOnTheIconBringsItBack()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                NotifyIcon tray = Ui.Get<NotifyIcon>(np, "ntiNote");
                // Hiding leaves the window invisible with only the tray icon shown.
                Ui.Click(np, "msi_hide");
                Assert.False(np.Visible);
                Assert.True(tray.Visible);
                // A right click on the icon must not restore the note; only the left click below
                // does, and that click hides the icon again.
                Ui.Raise(tray, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.False(np.Visible);
                Ui.Raise(tray, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(np.Visible);
                Assert.False(tray.Visible);
            });
        }

        [Fact]
        public void StandSideAndDraggingPastTheRightEdgeHideTheNoteAndShowTheFloatingIcon()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                // Standing the note at the side hides it and shows the floating icon.
                Ui.Click(np, "msi_standside");
                Assert.False(np.Visible);
                Assert.True(GLB.flt.Visible);
                GLB.flt.Hide();
                np.Show();
                int screen = Screen.PrimaryScreen.Bounds.Width;
                // Places the window 30 pixels past the right edge. On a 1920-pixel screen with a
                // 300-pixel window that is x 1650, and the note must then hide and end at x 1620,
                // flush with the edge, keeping y at 120.
                np.Location = new Point(screen - np.Width + 30, 120);
                Assert.True(Ui.Until(() => !np.Visible));
                Assert.Equal(new Point(screen - np.Width, 120), np.Location);
                Assert.True(GLB.flt.Visible);
                // This hide shows the floating icon, not the tray icon.
                Assert.False(Ui.Get<NotifyIcon>(np, "ntiNote").Visible);
            });
        }

        [Fact]
        public void TheFloatingIconShowsPinsAndDrivesTheNote()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                Floating flt = GLB.flt;
                Ui.Click(np, "msi_standside");
                // Hovering alone shows the note, and leaving hides it again.
                Ui.Raise(flt, "OnMouseEnter", EventArgs.Empty);
                Assert.True(np.Visible);
                Ui.Raise(flt, "OnMouseLeave", EventArgs.Empty);
                Assert.False(np.Visible);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // A click pins the note, so the following leave keeps it shown; a second click
                // unpins and hides it.
                Ui.Raise(flt, "OnMouseClick", click);
                Ui.Raise(flt, "OnMouseLeave", EventArgs.Empty);
                Assert.True(np.Visible);
                Ui.Raise(flt, "OnMouseClick", click);
                Assert.False(np.Visible);
                // A press far from the corner, with move events but no cursor travel, still pins.
                MouseEventArgs grab = new MouseEventArgs(MouseButtons.Left, 1, 40, 40, 0);
                // Offsetting the icon by the press point puts that point exactly under the current
                // cursor.
                flt.Location = Control.MousePosition - new Size(grab.X, grab.Y);
                Ui.Raise(flt, "OnMouseDown", grab);
                for (int i = 0; i < 3; i++) Ui.Raise(flt, "OnMouseMove", grab);
                Ui.Raise(flt, "OnMouseClick", grab);
                Ui.Raise(flt, "OnMouseUp", grab);
                Assert.True(np.Visible);
                // This click unpins the note again before the menu checks.
                Ui.Raise(flt, "OnMouseClick", click);

                Ui.Click(flt, "msi_showUI");
                Assert.True(np.Visible);
                // msi_min hides both windows and falls back to the tray icon.
                Ui.Click(flt, "msi_min");
                Assert.False(np.Visible);
                Assert.False(flt.Visible);
                Assert.True(Ui.Get<NotifyIcon>(np, "ntiNote").Visible);

                // This floating skin item must save f6 in fltfgPtr.
                Ui.Click(flt, "长颈鹿ToolStripMenuItem");
                Assert.Equal("f6", Properties.Settings.Default.fltfgPtr);
                flt.Show();
                flt.Location = new Point(300, 200);
                // Exit from the floating menu stores the floating icon's location (300, 200) as
                // AppLocation and leaves no form open.
                Ui.Click(flt, "msi_exit");
                Ui.Pump();
                Assert.Equal(new Point(300, 200), Properties.Settings.Default.AppLocation);
                Assert.Empty(Application.OpenForms.Cast<Form>());
            });
        }

        [Fact]
        public void DraggingTheNoteMovesIt()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                // With the cursor at (500, 300) and a press at client point (30, 40), the first
                // move places the window at the cursor minus that offset, which is (470, 260).
                Cursor.Position = new Point(500, 300);
                Ui.Raise(np, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 40, 0));
                Ui.Raise(np, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 40, 0));
                Assert.Equal(new Point(470, 260), np.Location);
                Ui.Raise(np, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 40, 0));
                // After the release, a move with no button held and a new cursor position must not
                // shift the window.
                Cursor.Position = new Point(600, 350);
                Ui.Raise(np, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 130, 90, 0));
                Assert.Equal(new Point(470, 260), np.Location);
            });
        }

        [Fact]
        public void ExitSavesThePositionAndEndsTheProgram()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                // Exit must save this location so that the restarted window opens at the same
                // point.
                np.Location = new Point(210, 160);
                Ui.Click(np, "tmsExit");
                Ui.Pump();
                Assert.Empty(Application.OpenForms.Cast<Form>());
                np = Ui.Restart();
                Assert.Equal(new Point(210, 160), np.Location);
            });
        }
    }
}
