/*
 * Tests an options dialog and its settings holder, which read launch flags from options.ini and
 * can write them back out. Each test gets its own empty temporary folder as the process's current
 * directory, so the relative options.ini and run.bat paths land there and are deleted afterwards.
 * Open seeds the ini file and shows the form. The tests then read or set controls by name, click
 * buttons, or call loadOption and saveOption directly and compare the resulting file text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// loadOption and saveOption(0) use options.ini in the current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalvaLin.Tests
{
    public class OptionTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory that was
        /// current before the test switched it.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public OptionTests()
        {
            Directory.CreateDirectory(dir);
            // The current directory is shared by the whole process, which is why the assembly
            // attribute above turns off parallel test runs.
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            // The old directory is restored before the delete so the process is no longer inside
            // the folder it removes. The recursive delete also removes options.ini and run.bat.
            Directory.Delete(dir, true);
        }

        static Titanion_option Open(string ini)
        {
            // A null argument writes nothing, so the form starts with no ini file. The added
            // newline is why the cancel test expects "-trail\n".
            if (ini != null) File.WriteAllText("options.ini", ini + "\n");
            var form = new Titanion_option();
            // Showing the form raises its Load event, so any start-up reading of options.ini has
            // happened before the caller inspects controls.
            form.Show();
            return form;
        }

        /// <summary>
        /// Looks up a direct child control by its Name. A wrong type makes the cast throw, which
        /// fails the test.
        /// </summary>
        static CheckBox Box(Form form, string name) { return (CheckBox)form.Controls[name]; }
        static NumericUpDown Num(Form form, string name) { return (NumericUpDown)form.Controls[name]; }

        [Fact]
        public void StartShowsOptionsFromIni()
        {
            // "-brightness -fullscreen": the second token is not a number, so -fullscreen still applies.
            var form = Open("-brightness 55 -brightness -fullscreen -res 800 600 -bgmvol 120 -trail");
            Assert.True(Box(form, "brightness_checkBox").Checked);
            Assert.Equal(55, Num(form, "brightness_numericUpDown").Value);
            Assert.True(Box(form, "fullscreen_checkBox").Checked);
            Assert.True(Box(form, "res_checkBox").Checked);
            Assert.Equal(800, Num(form, "resX_numericUpDown").Value);
            Assert.Equal(600, Num(form, "resY_numericUpDown").Value);
            Assert.True(Box(form, "BgmVol_checkBox").Checked);
            Assert.Equal(120, Num(form, "BgmVol_numericUpDown").Value);
            Assert.True(Box(form, "trail_checkBox").Checked);
            Assert.False(Box(form, "SeVol_checkBox").Checked);
            Assert.False(Box(form, "noSound_checkBox").Checked);
            form.Close();
        }

        [Fact]
        public void StartKeepsDefaultForRefusedSize()
        {
            // The refused width of 0 leaves X at its default of 640, while Y still takes 600. Each
            // size is kept or refused on its own.
            var form = Open("-res 0 600 -trail");
            Assert.Equal(640, Num(form, "resX_numericUpDown").Value);
            Assert.Equal(600, Num(form, "resY_numericUpDown").Value);
            Assert.True(Box(form, "trail_checkBox").Checked);
            form.Close();
            // A size that is not a number leaves -res unset, and the scan goes on after it.
            form = Open("-res abc 600 -fullscreen");
            Assert.False(Box(form, "res_checkBox").Checked);
            Assert.True(Box(form, "fullscreen_checkBox").Checked);
            form.Close();
        }

        [Fact]
        public void StartWithoutIniLeavesDefaults()
        {
            var form = Open(null);
            Assert.False(Box(form, "brightness_checkBox").Checked);
            Assert.False(Box(form, "res_checkBox").Checked);
            Assert.Equal(640, Num(form, "resX_numericUpDown").Value);
            Assert.Equal(480, Num(form, "resY_numericUpDown").Value);
            form.Close();
        }

        [Fact]
        public void CheckboxEnablesItsNumberBox()
        {
            var form = Open(null);
            string[,] pairs = { { "brightness_checkBox", "brightness_numericUpDown" }, { "res_checkBox", "resX_numericUpDown" },
                { "res_checkBox", "resY_numericUpDown" }, { "res_checkBox", "fixedRatio_checkBox" },
                { "BgmVol_checkBox", "BgmVol_numericUpDown" }, { "SeVol_checkBox", "SeVol_numericUpDown" } };
            // GetLength(0) is the six rows. res_checkBox appears three times because it governs
            // both size boxes and the ratio box.
            for (int i = 0; i < pairs.GetLength(0); i++)
            {
                Assert.False(form.Controls[pairs[i, 1]].Enabled);
                Box(form, pairs[i, 0]).Checked = true;
                Assert.True(form.Controls[pairs[i, 1]].Enabled);
                Box(form, pairs[i, 0]).Checked = false;
                Assert.False(form.Controls[pairs[i, 1]].Enabled);
            }
            form.Close();
        }

        [Fact]
        public void FixedRatioKeepsFourToThree()
        {
            var form = Open(null);
            Box(form, "res_checkBox").Checked = true;
            Box(form, "fixedRatio_checkBox").Checked = true;
            // With the ratio fixed, 1024 × 3 / 4 gives 768 for the height. The other way, a height
            // of 300 gives 300 × 4 / 3 = 400 for the width.
            Num(form, "resX_numericUpDown").Value = 1024;
            Assert.Equal(768, Num(form, "resY_numericUpDown").Value);
            Num(form, "resY_numericUpDown").Value = 300;
            Assert.Equal(400, Num(form, "resX_numericUpDown").Value);
            form.Close();
        }

        [Fact]
        public void OkWritesIniAndCloses()
        {
            var form = Open("-fullscreen");
            Box(form, "res_checkBox").Checked = true;
            Num(form, "resX_numericUpDown").Value = 800;
            Num(form, "resY_numericUpDown").Value = 600;
            Box(form, "trail_checkBox").Checked = true;
            ((Button)form.Controls["ok_button"]).PerformClick();
            // The written ini has one option per line. The -fullscreen read at start survives
            // alongside the two options set in the form.
            Assert.Equal(new[] { "-fullscreen", "-res 800 600", "-trail" }, File.ReadAllLines("options.ini"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void BatchWritesOneLaunchLine()
        {
            // The batch button asks for the path in a modal dialog; this writes what it writes after it.
            var flags = new SettingFlag();
            File.WriteAllText("options.ini", "-brightness 55 -fullscreen -res 800 600 -bgmvol 120 -trail\n");
            flags.loadOption();
            // Mode 1 writes to the given path instead of options.ini and reports success with
            // true.
            Assert.True(flags.saveOption(1, "run.bat"));
            // The batch file holds a single line with no trailing newline, since the whole text is
            // compared exactly.
            Assert.Equal("ttn.exe -brightness 55 -fullscreen -res 800 600 -bgmvol 120 -trail", File.ReadAllText("run.bat"));
        }

        [Fact]
        public void CancelClosesWithoutWriting()
        {
            var form = Open("-trail");
            Box(form, "fullscreen_checkBox").Checked = true;
            ((Button)form.Controls["cancel_button"]).PerformClick();
            // The file still has exactly the text Open wrote, so the checkbox change was
            // discarded.
            Assert.Equal("-trail\n", File.ReadAllText("options.ini"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SaveOptionFailsForUnknownModeOrBadPath()
        {
            var flags = new SettingFlag();
            flags.Trail_flg = true;
            // An unsupported mode returns false, and the next check shows it created neither file.
            Assert.False(flags.saveOption(2, "run.bat"));
            Assert.False(File.Exists("run.bat") || File.Exists("options.ini"));
            // A path into a folder that does not exist makes the save return false rather than
            // throw.
            Assert.False(flags.saveOption(1, Path.Combine(dir, "missing", "run.bat")));
        }
    }
}
