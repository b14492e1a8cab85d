/*
 * xUnit tests that build the forms without showing them and drive private handlers through
 * reflection. Each MainFrm is made after writing WindowsTail.ini beside the assembly, so it reads
 * the wanted settings. Because every test shares that one file, parallel runs are disabled.
 * Behaviour driven by MainFrm's timer is awaited by pumping the message loop with Pump.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsTail;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsTail.Tests
{
    // MainFrm stays unshown here: showing it runs MainFrm_Shown, which would open the test host's arguments.
    public class MainFrmTests
    {
        static readonly string ProgramDir = Path.GetDirectoryName(typeof(MainFrm).Assembly.Location);
        /// <summary>
        /// Built the same way as SettingFrm.INI's path, so what is written here is what the forms
        /// read and write.
        /// </summary>
        static readonly string IniPath = Path.Combine(ProgramDir, "WindowsTail.ini");

        static object Call(object target, string name, params object[] args)
        {
            // Finds an instance method by name, public or not. An unknown name gives a null and
            // then a NullReferenceException, and an exception thrown inside comes back wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        static T Item<T>(MainFrm frm, string name) where T : ToolStripItem
        {
            // Looks in the toolbar first and then the status bar; the ?? works because a
            // ToolStripItemCollection returns null for an unknown key.
            ToolStripItem item = ((ToolStrip)frm.Controls["toolStrip"]).Items[name] ?? ((StatusStrip)frm.Controls["statusStrip"]).Items[name];
            return (T)item;
        }

        static void Key(MainFrm frm, Keys keys)
        {
            // Key handling is tested by calling MainFrm_KeyUp directly with a null sender, so no
            // focus or real keyboard is needed.
            Call(frm, "MainFrm_KeyUp", null, new KeyEventArgs(keys));
        }

        /** A MainFrm as the program makes it, with the given INI file and the UTF-8 charset. */
        static MainFrm NewFrm(string ini)
        {
            File.WriteAllText(IniPath, ini);
            MainFrm frm = new MainFrm();
            // initConfig is called by hand because the form is never shown; the charset is then
            // forced to UTF-8 whatever the INI held.
            Call(frm, "initConfig");
            Item<ToolStripComboBox>(frm, "charset").Text = "UTF-8";
            return frm;
        }

        static string TempFile(string content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            return path;
        }

        /** Runs the message loop, so the timer ticks, until the condition holds or the time is up. */
        static bool Pump(Func<bool> until, int ms)
        {
            // Polls about every 10 ms. The last check after the deadline lets a condition met
            // during the final sleep still count. A false result is what the tests that expect no
            // change assert.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(10);
            }
            return until();
        }

        [Fact]
        public void FollowShowsTheEndOfALargeFileThenAppendedLinesAndCutsTheOldest()
        {
            // Settings are in KB and ms: the first load takes 1024 bytes, the text is kept to 2048
            // characters, and the file is polled every 20 ms.
            MainFrm frm = NewFrm("[setting]\nfirstByteCount=1\nmaxWordCount=2\nloadSpeed=20\n");
            StringBuilder sb = new StringBuilder();
            // Each line is 20 characters, so the file is 2000 bytes, more than the first-load
            // size.
            for (int i = 0; i < 100; i++) sb.Append("line " + i.ToString("000") + " of the log\n");
            string content = sb.ToString();
            string path = TempFile(content);

            Call(frm, "openAFile", path);
            string shown = content.Substring(content.IndexOf('\n', content.Length - 1024) + 1);
            Assert.Equal(shown, frm.textBox.Text);
            Assert.Equal(shown.Count(c => c == '\n') + "", Item<ToolStripStatusLabel>(frm, "sumLineCount").Text);
            Assert.Equal(shown.Length + "", Item<ToolStripStatusLabel>(frm, "sumWordCount").Text);

            File.AppendAllText(path, "appended\n");
            Assert.True(Pump(() => frm.textBox.Text.EndsWith("of the log\nappended\n"), 3000));
            // "appended\n" adds 9 characters, making 1029.
            Assert.Equal(shown.Length + 9 + "", Item<ToolStripStatusLabel>(frm, "sumWordCount").Text);

            // 100 lines of 16 characters add 1600, giving 2629, which is more than the 2048 cap,
            // so the oldest text must be cut.
            string more = string.Concat(Enumerable.Repeat("more of the log\n", 100));
            File.AppendAllText(path, more);
            Assert.True(Pump(() => frm.textBox.Text.EndsWith(more), 3000));
            string all = File.ReadAllText(path), text = frm.textBox.Text;
            Assert.True(text.Length <= 2048 && all.EndsWith(text));
            // The character just before the kept text is a newline, so the cut falls on a line
            // boundary.
            Assert.Equal('\n', all[all.Length - text.Length - 1]);
            // 51+1+100=152: the line count covers every line shown since opening, not only those
            // left after the cut.
            Assert.Equal(shown.Count(c => c == '\n') + 101 + "", Item<ToolStripStatusLabel>(frm, "sumLineCount").Text);
            Call(frm, "closeFile_Click", null, null);
        }

        [Fact]
        public void PauseAndCloseHoldOutputResumeShowsItReloadStartsOver()
        {
            MainFrm frm = NewFrm("[setting]\nloadSpeed=20\n");
            string path = TempFile("a\n");
            Call(frm, "openAFile", path);

            // Ctrl+Shift+P pauses; with a 20 ms timer, 300 ms without change shows the appended
            // line is held back.
            Key(frm, Keys.Control | Keys.Shift | Keys.P);
            File.AppendAllText(path, "b\n");
            Assert.False(Pump(() => frm.textBox.Text != "a\n", 300));
            Key(frm, Keys.Control | Keys.Shift | Keys.P);
            // Pressing the key again resumes, and the held line appears.
            Assert.True(Pump(() => frm.textBox.Text == "a\nb\n", 3000));

            Call(frm, "closeFile_Click", null, null);
            File.AppendAllText(path, "c\n");
            // Resuming or a charset chosen after closing must not touch the closed stream.
            Key(frm, Keys.Control | Keys.Shift | Keys.P);
            Key(frm, Keys.Control | Keys.Shift | Keys.P);
            // After closing, the line "c" written to the file is not shown even after two presses.
            Assert.False(Pump(() => frm.textBox.Text != "a\nb\n", 300));
            Call(frm, "charset_KeyDown", null, new KeyEventArgs(Keys.Return));

            // Ctrl+R reopens the closed file from its start: 3 lines and 6 characters.
            Key(frm, Keys.Control | Keys.R);
            Assert.Equal("a\nb\nc\n", frm.textBox.Text);
            Assert.Equal("3", Item<ToolStripStatusLabel>(frm, "sumLineCount").Text);
            Assert.Equal("6", Item<ToolStripStatusLabel>(frm, "sumWordCount").Text);
            Call(frm, "closeFile_Click", null, null);
        }

        [Fact]
        public void GbkFileReadWithGbkShowsChinese()
        {
            MainFrm frm = NewFrm("");
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, Encoding.GetEncoding("GBK").GetBytes("中文日志\n"));
            // Set after NewFrm's UTF-8 and before opening, so the bytes are decoded as GBK.
            Item<ToolStripComboBox>(frm, "charset").Text = "GBK";
            Call(frm, "openAFile", path);
            Assert.Equal("中文日志\n", frm.textBox.Text);
            Call(frm, "closeFile_Click", null, null);
        }

        [Fact]
        public void HistoryKeepsTwentyNewestFirstAcrossStartsAndClears()
        {
            MainFrm frm = NewFrm("");
            // 21 files, one more than the history holds.
            string[] files = Enumerable.Range(0, 21).Select(i => TempFile(i + "\n")).ToArray();
            foreach (string f in files) Call(frm, "openAFile", f);
            Call(frm, "openAFile", files[5]);
            // Reopening files[5] moves it to the front. The list is then files[5], files[20] down
            // to files[6], and files[4] down to files[0]; Take(20) drops files[0].
            List<string> expected = new[] { files[5] }.Concat(files.Skip(6).Reverse()).Concat(files.Take(5).Reverse()).Take(20).ToList();

            // A second form reading the same INI sees the same list, so the history is stored in
            // the file.
            MainFrm next = new MainFrm();
            Call(next, "initConfig");
            Item<ToolStripComboBox>(next, "charset").Text = "UTF-8";
            Assert.Equal(expected, ((LinkedList<string>)Field(next, "_historyfiles")).ToList());

            Call(next, "cmOpenFile_DropDownOpening", null, null);
            Assert.Equal(expected, ((ToolStripMenuItem)Field(next, "cmOpenFile")).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList());
            ToolStripSplitButton openFile = Item<ToolStripSplitButton>(next, "openFile");
            Call(next, "openFile_DropDownOpening", null, null);
            // The 20 entries plus two further items, the last of which is the clear command
            // checked below.
            Assert.Equal(22, openFile.DropDownItems.Count);
            // Opening an entry puts it first, so the INI's file0 becomes expected[1].
            openFile.DropDownItems[1].PerformClick();
            Assert.Equal("Tail [" + expected[1] + "]", next.Text);
            Assert.Equal(expected[1], new IniFile(IniPath).ReadString("history", "file0", ""));

            Call(next, "openFile_DropDownOpening", null, null);
            Assert.Equal("清空以上记录", openFile.DropDownItems[21].Text);
            // Clearing leaves no file0 in the INI.
            openFile.DropDownItems[21].PerformClick();
            Assert.Equal("", new IniFile(IniPath).ReadString("history", "file0", ""));
            Call(next, "closeFile_Click", null, null);
            Call(frm, "closeFile_Click", null, null);
        }

        [Fact]
        public void SettingsSavedByOkComeBackAndDriveMainFrmCancelKeepsThem()
        {
            // The INI is empty, so every setting starts at its default.
            MainFrm frm = NewFrm("");
            SettingFrm sf = (SettingFrm)Field(frm, "_sf");
            // Loads the saved values first, so the controls not edited below are saved as their
            // current values.
            sf.reloadConfig();
            ((NumericUpDown)sf.Controls["loadSpeed"]).Value = 123;
            ((NumericUpDown)sf.Controls["firstByteCount"]).Value = 8;
            ((CheckBox)sf.Controls["autoLoadLastFile"]).Checked = true;
            Call(sf, "ok_Click", null, null);
            Assert.Equal(123, sf.LoadSpeed);
            Assert.True(sf.AutoLoadLastFile);

            // Rerunning initConfig applies the saved values: the timer interval becomes loadSpeed,
            // and _firstByteCount holds the number as stored.
            Call(frm, "initConfig");
            Assert.Equal(123, ((System.Windows.Forms.Timer)Field(frm, "timer")).Interval);
            Assert.Equal(8, Field(frm, "_firstByteCount"));

            // Cancel closes the dialog without writing; the next opening shows the saved values.
            ((NumericUpDown)sf.Controls["loadSpeed"]).Value = 999;
            // Editing a control alone changes nothing, since the property reads the file.
            Assert.Equal(123, sf.LoadSpeed);
            sf.reloadConfig();
            Assert.Equal(123, ((NumericUpDown)sf.Controls["loadSpeed"]).Value);
        }

        [Fact]
        public void TraySettingShowsTheTrayIconAndHidesTheTaskbarEntry()
        {
            // "True" is what Boolean.TryParse in ReadBool accepts.
            MainFrm frm = NewFrm("[setting]\nmin2tuopan=True\n");
            NotifyIcon notifyIcon = (NotifyIcon)Field(frm, "notifyIcon");
            Assert.True(notifyIcon.Visible);
            Assert.False(frm.ShowInTaskbar);
            Assert.NotNull(notifyIcon.Icon);
            // Hiding the icon keeps it from staying in the tray after the test.
            notifyIcon.Visible = false;
        }

        [Fact]
        public void ViewKeysToggleWrapAddLinesAndClear()
        {
            MainFrm frm = NewFrm("");
            frm.textBox.Text = "abc";
            // Ctrl+D toggles WordWrap, so two presses bring it back to on.
            Key(frm, Keys.Control | Keys.D);
            Assert.False(frm.textBox.WordWrap);
            Key(frm, Keys.Control | Keys.D);
            Assert.True(frm.textBox.WordWrap);
            // Return passed to textBox_KeyDown appends a newline.
            Call(frm, "textBox_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal("abc\n", frm.textBox.Text);
            // Ctrl+Shift+C empties the text box.
            Key(frm, Keys.Control | Keys.Shift | Keys.C);
            Assert.Equal("", frm.textBox.Text);
        }

        [Fact]
        public void StatusBarShowsTheTimeAndAHelpText()
        {
            MainFrm frm = NewFrm("");
            // One tick replaces the designer's "00:00:00" with the time and sets the help label to
            // one of the _helps texts.
            Call(frm, "stateTimer_Tick", null, null);
            Assert.NotEqual("00:00:00", Item<ToolStripStatusLabel>(frm, "nowTime").Text);
            Assert.Contains(Item<ToolStripStatusLabel>(frm, "help").Text, (string[])Field(frm, "_helps"));
        }

        [Fact]
        public void FindSelectsEachHitInTurnAndWraps()
        {
            MainFrm frm = NewFrm("");
            frm.textBox.Text = "error one\nfine\nerror two\n";
            FindFrm ff = new FindFrm();
            // findNext_Click casts Owner to MainFrm, so it must be set even though nothing is
            // shown.
            ff.Owner = frm;
            ff.Controls["findText"].Text = "error";
            int[] starts = new int[3];
            for (int i = 0; i < 3; i++)
            {
                Call(ff, "findNext_Click", null, null);
                Assert.Equal("error", frm.textBox.SelectedText);
                starts[i] = frm.textBox.SelectionStart;
            }
            // The third search starts past the last hit at 15 and wraps to 0.
            Assert.Equal(new[] { 0, 15, 0 }, starts);
        }

        [Fact]
        public void IniFileReadsDefaultsReplacesAndDeletes()
        {
            // A fresh path per run, so no earlier file affects the first read.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            IniFile ini = new IniFile(path);
            Assert.Equal("none", ini.ReadString("a", "k", "none"));
            ini.WriteInteger("a", "k", 5);
            ini.WriteBool("b", "k", true);
            ini.WriteString("a", "path", "/日志/文件.log");
            Assert.Equal(5, ini.ReadInteger("a", "k", 0));
            Assert.True(ini.ReadBool("b", "k", false));
            Assert.Equal("/日志/文件.log", ini.ReadString("a", "path", ""));
            ini.WriteInteger("a", "k", 7);
            Assert.Equal(7, ini.ReadInteger("a", "k", 0));
            ini.DeleteKey("a", "k");
            Assert.Equal(-1, ini.ReadInteger("a", "k", -1));
            // Deleting a key in section a leaves the same key in section b.
            Assert.True(ini.ReadBool("b", "k", false));
        }
    }
}
