/*
 * Checks the LabelBtn quick buttons on DeskPad: setting a caption and folder through the
 * SetShotcut dialog, opening that folder with explorer.exe on a click, clearing a button back to
 * its unset caption, the warning shown on an unset button, and the setting surviving a restart.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CymeFen.Utilities.Controls;
using Xunit;

namespace CymeFen.Tests
{
    public class ShortcutTests
    {
        static string Folder()
        {
            // The space and Chinese characters in the folder name exercise path handling, and
            // readme.txt is the name the later checks wait to find in Ui.Log().
            string dir = Path.Combine(Path.GetTempPath(), "cymefen 快捷 folder");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "readme.txt"), "x");
            return dir;
        }

        static void SetShortcut(DeskPad np, string button, string caption, string path)
        {
            // Fills the name and path boxes and presses OK, after shtmi_set is chosen from the
            // cmsBtn menu opened over the given button.
            Ui.OnModal<SetShotcut>(d =>
            {
                Ui.Get<TextBox>(d, "txtName").Text = caption;
                Ui.Get<TextBox>(d, "txtPath").Text = path;
                Ui.Get<Button>(d, "btnOK").PerformClick();
            });
            Ui.ClickOn(np, "cmsBtn", Ui.Get<LabelBtn>(np, button), "shtmi_set");
        }

        [Fact]
        public void SettingAButtonSetsItsCaptionAndAClickOpensItsFolder()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                string dir = Folder();
                SetShortcut(np, "button2", "文档", dir);
                Assert.Equal("文档", Ui.Get<LabelBtn>(np, "button2").Text);
                Assert.Equal(dir, Properties.Settings.Default.SCT2_Path);
                Ui.Raise(Ui.Get<LabelBtn>(np, "button2"), "OnClick", EventArgs.Empty);
                Assert.True(Ui.Until(() => Ui.Log().Contains("readme.txt")));
                // The log must begin with explorer.exe, then the folder path unquoted despite its
                // space, then a newline.
                Assert.StartsWith("explorer.exe " + dir + "\n", Ui.Log());
            });
        }

        [Fact]
        public void DeletingASettingPutsTheButtonBackUnset()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                SetShortcut(np, "button3", "文档", Folder());
                Ui.ClickOn(np, "cmsBtn", Ui.Get<LabelBtn>(np, "button3"), "shtmi_del");
                // Deleting puts the caption "项目" back in both the button and SCT3_Name, and
                // empties SCT3_Path.
                Assert.Equal("项目", Ui.Get<LabelBtn>(np, "button3").Text);
                Assert.Equal("项目", Properties.Settings.Default.SCT3_Name);
                Assert.Equal("", Properties.Settings.Default.SCT3_Path);
            });
        }

        [Fact]
        public void AClickOnAnUnsetButtonSaysSoAndRunsNothing()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                Func<string> said = Ui.OnMessageBox(DialogResult.OK);
                // An unset button answers its click with the warning text and must leave Ui.Log()
                // empty even after Ui.Pump(500).
                Ui.Raise(Ui.Get<LabelBtn>(np, "button1"), "OnClick", EventArgs.Empty);
                Assert.Contains("本快捷键还未设置！", said());
                Ui.Pump(500);
                Assert.Equal("", Ui.Log());
            });
        }

        [Fact]
        public void CaptionsAndFoldersComeBackOnTheNextStart()
        {
            Ui.Run(() =>
            {
                string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // Deleting this program's user.config files and reloading starts from the default
                // settings, so only button1 carries a saved value.
                foreach (string file in Directory.GetFiles(data, "user.config", SearchOption.AllDirectories))
                    if (file.Contains("CymeFen.Tests")) File.Delete(file);
                Properties.Settings.Default.Reload();
                DeskPad np = Ui.Start();
                string dir = Folder();
                SetShortcut(np, "button1", "照片", dir);
                np = Ui.Restart();
                // button2 keeps the default "项目", which shows that only the set button's caption
                // is restored.
                Assert.Equal("照片", Ui.Get<LabelBtn>(np, "button1").Text);
                Assert.Equal("项目", Ui.Get<LabelBtn>(np, "button2").Text);
                Ui.Raise(Ui.Get<LabelBtn>(np, "button1"), "OnClick", EventArgs.Empty);
                Assert.True(Ui.Until(() => Ui.Log().Contains("readme.txt")));
                Assert.StartsWith("explorer.exe " + dir + "\n", Ui.Log());
            });
        }
    }
}
