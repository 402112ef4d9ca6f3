/*
 * Tests of the main window's start-up, help and browse buttons. They are driven through Ui, which
 * clicks buttons and answers each dialog that opens. Each test gets its own temporary folder,
 * which Dispose deletes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Nails.Tests {
    public class MainFormTests : IDisposable {
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ProgramStartsAndShowsMainWindow() {
            bool shown = false;
            // With no owner, the main window itself counts as a dialog and is handed to the
            // callback, which checks its type and closes it so the run can finish.
            Ui.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), null, window => {
                shown = window is MainForm;
                window.Close();
            });
            Assert.True(shown);
        }

        [Fact]
        public void HelpShowsSimpleHelp() {
            using(var window = Ui.Open()) {
                // The string is the box's caption and text joined by ": ", and exactly one box is
                // expected.
                var box = Assert.Single(Ui.Click(window, "btnHelp"));
                Assert.StartsWith("Simple Help: 1. Select the input files", box);
            }
        }

        [Fact]
        public void InputBrowsePutsChosenFilesAndFillsEmptyOutputDirectory() {
            string a = Path.Combine(dir, "a.png"), b = Path.Combine(dir, "b.jpg");
            File.WriteAllText(a, "");
            File.WriteAllText(b, "");
            Action<Form> choose = dialog => {
                // Puts both paths, each in quotes, into the dialog's focused box and accepts, as a
                // user typing several file names would.
                dialog.ActiveControl.Text = "\"" + a + "\" \"" + b + "\"";
                dialog.AcceptButton.PerformClick();
            };
            using(var window = Ui.Open()) {
                Ui.Click(window, "btnInputBrowse", choose);
                Assert.Equal(a + "; " + b, Ui.Text(window, "txtInputFiles"));
                // The output directory was empty, so it takes the folder of the chosen files.
                Assert.Equal(dir, Ui.Text(window, "txtOutputDir"));

                Ui.Type(window, "txtOutputDir", "/kept");
                Ui.Click(window, "btnInputBrowse", choose);
                Assert.Equal("/kept", Ui.Text(window, "txtOutputDir"));
            }
        }

        [Fact]
        public void OutputBrowsePutsChosenFolder() {
            using(var window = Ui.Open()) {
                Ui.Type(window, "txtInputFiles", Path.Combine(dir, "a.png"));
                // Accepting the folder dialog without changes is expected to give the folder of
                // the input file.
                Ui.Click(window, "btnSelectOutputDir", dialog => dialog.AcceptButton.PerformClick());
                Assert.Equal(dir, Ui.Text(window, "txtOutputDir"));
            }
        }
    }
}
