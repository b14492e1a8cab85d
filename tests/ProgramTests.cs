/*
 * End-to-end tests that run the built WindowsTail.exe under mono. Each test uses a fresh temporary
 * directory holding a copy of the build output and an INI the test chooses. The window is found
 * with xdotool by a title beginning with "Tail" and closed by sending Ctrl+Q. After the program
 * exits, the INI left in that directory shows what it saved. The tests need mono, xdotool and a
 * display.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using WindowsTail;
using Xunit;

namespace WindowsTail.Tests
{
    // Starts the built program as a user does, on the test's display, and drives it with xdotool.
    public class ProgramTests
    {
        static string Run(string program, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // The output is read to the end before waiting, and trimmed, so no match from
                // xdotool gives "".
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }

        /** Copies the program beside the given INI file, starts it, waits for its window and its title, quits with Ctrl+Q and returns the title. */
        static string StartAndQuit(string ini, string arguments, string expectedTitle, out IniFile written)
        {
            string dir = Path.Combine(Path.GetTempPath(), "wt" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                // Every build file but the INI files is copied; the test's own INI is written
                // next.
                if (!f.EndsWith(".ini")) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            }
            File.WriteAllText(Path.Combine(dir, "WindowsTail.ini"), ini);
            written = new IniFile(Path.Combine(dir, "WindowsTail.ini"));

            // The program path is quoted so that spaces in it survive; the arguments are passed as
            // given.
            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "WindowsTail.exe") + "\" " + arguments) { UseShellExecute = false }))
            {
                string window = "";
                // Waits up to 300×100 ms for a visible window whose name matches the pattern
                // ^Tail, and keeps only the first id found.
                for (int i = 0; i < 300 && window == ""; i++)
                {
                    Thread.Sleep(100);
                    window = Run("xdotool", "search --onlyvisible --name ^Tail").Split('\n')[0];
                }
                Assert.NotEqual("", window);
                string title = "";
                // The title can change after start-up, for example when a file is opened, so the
                // title is polled for up to 10 s; the last title read is returned even if it never
                // matched.
                for (int i = 0; i < 100 && !title.StartsWith(expectedTitle); i++)
                {
                    Thread.Sleep(100);
                    title = Run("xdotool", "getwindowname " + window);
                }
                Run("xdotool", "windowfocus --sync " + window);
                // Separate key-down and key-up steps with 200 ms gaps keep Ctrl held while Q is
                // pressed.
                foreach (string step in new[] { "keydown ctrl", "keydown q", "keyup q", "keyup ctrl" })
                {
                    Thread.Sleep(200);
                    Run("xdotool", step);
                }
                bool exited = p.WaitForExit(20000);
                // A program that fails to exit within 20 s is killed, so no process is left
                // behind.
                if (!exited) p.Kill();
                Assert.True(exited, "Ctrl+Q did not close the program");
                return title;
            }
        }

        [Fact]
        public void StartOpensTheFileArgumentAndCtrlQExits()
        {
            string log = Path.GetTempFileName();
            File.WriteAllText(log, "started\n");
            IniFile ini;
            // The quoted file argument is opened at start, shown in the title, and recorded as the
            // first history entry.
            Assert.Equal("Tail [" + log + "]", StartAndQuit("", "\"" + log + "\"", "Tail [", out ini));
            Assert.Equal(log, ini.ReadString("history", "file0", ""));
        }

        [Fact]
        public void ViewSetBeforeQuitComesBackAtTheNextStart()
        {
            IniFile ini;
            // The toolbar values written before start must still be in the file after quitting.
            StartAndQuit("[toolbar]\nautoNextLine=True\ncharset=GBK\nforeColor=-65536\nbackColor=-16777216\nfontSize=12\nbold=True\n", "", "Tail", out ini);
            Assert.True(ini.ReadBool("toolbar", "autoNextLine", false));
            Assert.Equal("GBK", ini.ReadString("toolbar", "charset", ""));
            Assert.Equal(-65536, ini.ReadInteger("toolbar", "foreColor", 0));
            Assert.Equal(-16777216, ini.ReadInteger("toolbar", "backColor", 0));
            Assert.Equal("12", ini.ReadString("toolbar", "fontSize", ""));
            Assert.True(ini.ReadBool("toolbar", "bold", false));
            // The INI had no italic key and the read's default is true, so passing requires the
            // program to have written italic=False.
            Assert.False(ini.ReadBool("toolbar", "italic", true));
        }
    }
}
