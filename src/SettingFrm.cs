/*
 * Dialog for seven settings kept in the [setting] section of WindowsTail.ini beside the assembly.
 * The properties read the file on every access, so they reflect what ok_Click last saved, not what
 * the controls show. reloadConfig copies the saved values into the controls and is meant to run
 * before the dialog opens. ok_Click writes them back, and Cancel writes nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsTail
{
    public partial class SettingFrm : Form
    {
        // 配置文件放在程序所在目录
        public readonly IniFile INI = new IniFile(Path.Combine(Path.GetDirectoryName(typeof(SettingFrm).Assembly.Location), "WindowsTail.ini"));

        public SettingFrm()
        {
            this.InitializeComponent();
        }

        /** 显示的最大字数(KB) */
        public int MaxWordCount { get { return INI.ReadInteger("setting", "maxWordCount", 1024); } }
        /** 大文件首次加载的字节数(KB) */
        public int FirstByteCount { get { return INI.ReadInteger("setting", "firstByteCount", 64); } }
        /** 每次读取的缓冲区大小(KB) */
        public int BufferSize { get { return INI.ReadInteger("setting", "bufferSize", 4); } }
        /** 刷新间隔(毫秒) */
        public int LoadSpeed { get { return INI.ReadInteger("setting", "loadSpeed", 500); } }
        /** 最小化到托盘 */
        public bool Min2tuopan { get { return INI.ReadBool("setting", "min2tuopan", false); } }
        /** 启动时自动加载上次的文件 */
        public bool AutoLoadLastFile { get { return INI.ReadBool("setting", "autoLoadLastFile", false); } }
        /** 输出更新提示 */
        public bool ConsoleActionTips { get { return INI.ReadBool("setting", "consoleActionTips", false); } }

        /** 从配置文件重新加载到界面 */
        public void reloadConfig()
        {
            // The up-downs accept 1 to 100000, set in InitializeComponent; NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside that range read from the file.
            maxWordCount.Value = MaxWordCount;
            firstByteCount.Value = FirstByteCount;
            bufferSize.Value = BufferSize;
            loadSpeed.Value = LoadSpeed;
            min2tuopan.Checked = Min2tuopan;
            autoLoadLastFile.Checked = AutoLoadLastFile;
            consoleActionTips.Checked = ConsoleActionTips;
        }

        // 确定：保存到配置文件
        private void ok_Click(object sender, EventArgs e)
        {
            // Each call rewrites the file once, creating the key or section if needed. The
            // decimal-to-int casts drop no fraction because the up-downs show whole numbers.
            INI.WriteInteger("setting", "maxWordCount", (int)maxWordCount.Value);
            INI.WriteInteger("setting", "firstByteCount", (int)firstByteCount.Value);
            INI.WriteInteger("setting", "bufferSize", (int)bufferSize.Value);
            INI.WriteInteger("setting", "loadSpeed", (int)loadSpeed.Value);
            INI.WriteBool("setting", "min2tuopan", min2tuopan.Checked);
            INI.WriteBool("setting", "autoLoadLastFile", autoLoadLastFile.Checked);
            INI.WriteBool("setting", "consoleActionTips", consoleActionTips.Checked);
        }
    }
}
