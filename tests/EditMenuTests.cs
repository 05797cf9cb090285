/*
 * Drives the note's edit menu on DeskPad: copy, cut and paste act on the text box selection
 * through the system clipboard, the text is exported to a file and loaded back, and the folder
 * used is kept in the LastFolder setting.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZBobb;

namespace CymeFen.Tests
{
    public class EditMenuTests
    {
        [Fact]
        public void CopyCutAndPasteActOnTheSelectionThroughTheClipboard()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                AlphaBlendTextBox note = Ui.Get<AlphaBlendTextBox>(np, "rtxtNote");
                note.Text = "早上跑步";
                Clipboard.SetText("旧");
                // With an empty selection, copy and cut must leave the clipboard's "旧" and the
                // note text unchanged.
                note.Select(0, 0);
                Ui.Click(np, "tmsCopy");
                Ui.Click(np, "tmsCut");
                Assert.Equal("旧", Clipboard.GetText());
                Assert.Equal("早上跑步", note.Text);
                note.Select(2, 2);
                Ui.Click(np, "tmsCopy");
                Assert.Equal("跑步", Clipboard.GetText());
                note.Select(0, 2);
                Ui.Click(np, "tmsCut");
                Assert.Equal("早上", Clipboard.GetText());
                Assert.Equal("跑步", note.Text);
                // The caret sits at the end of "跑步", so the paste appends "早上".
                note.Select(2, 0);
                Ui.Click(np, "tmsPaste");
                Assert.Equal("跑步早上", note.Text);
            });
        }

        [Fact]
        public void ExportWritesTheNoteAndRemembersItsFolderAndCancelWritesNothing()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cymefen export")).FullName;
                string file = Path.Combine(dir, "便签.txt");
                // Removing any copy left by an earlier run keeps the no-file check meaningful.
                File.Delete(file);
                Ui.Get<AlphaBlendTextBox>(np, "rtxtNote").Text = "导出的内容";
                // With null passed to Ui.OnFileDialog, the save must write no file and leave
                // LastFolder empty.
                Ui.OnFileDialog(null);
                Ui.Click(np, "tmsSave");
                Assert.False(File.Exists(file));
                Assert.Equal("", Properties.Settings.Default.LastFolder);
                Ui.OnFileDialog(file);
                Ui.Click(np, "tmsSave");
                Assert.Equal("导出的内容", File.ReadAllText(file));
                Assert.Equal(dir, Properties.Settings.Default.LastFolder);
                // Clearing the box first proves that the load really refills it from the exported
                // file.
                Ui.Get<AlphaBlendTextBox>(np, "rtxtNote").Text = "";
                Ui.OnFileDialog(file);
                Ui.Click(np, "tmsLoad");
                Assert.Equal("导出的内容", Ui.Get<AlphaBlendTextBox>(np, "rtxtNote").Text);
            });
        }

        [Fact]
        public void ImportReadsAGB2312TextAndRemembersItsFolder()
        {
            Ui.Run(() =>
            {
                DeskPad np = Ui.Start();
                string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cymefen import")).FullName;
                string file = Path.Combine(dir, "旧便签.txt");
                // The file holds GB2312 bytes, so the load must decode that encoding to get the
                // Chinese text and the CRLF back.
                File.WriteAllBytes(file, Encoding.GetEncoding("GB2312").GetBytes("记得交电费\r\n和水费"));
                Ui.OnFileDialog(file);
                Ui.Click(np, "tmsLoad");
                Assert.Equal("记得交电费\r\n和水费", Ui.Get<AlphaBlendTextBox>(np, "rtxtNote").Text);
                Assert.Equal(dir, Properties.Settings.Default.LastFolder);
            });
        }
    }
}
