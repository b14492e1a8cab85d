/*
 * Shows a text file as it grows, in a read-only rich text box. Opening a file moves it to the
 * front of a history list that is saved to the settings INI. The file is then opened read-only
 * with shared access, wrapped in a reader for the chosen encoding, its tail is loaded, and a timer
 * starts that appends whatever has been written since. Both the first load and each tick go
 * through loadFileContent, which drops the oldest text past the size limit and updates the
 * status-bar counters. initConfig copies limits from SettingFrm into fields and must run before
 * any load. Toolbar state, colors and font are restored from the INI on Load and written back on
 * close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace WindowsTail
{
    public partial class MainFrm : Form
    {
        private String _filename = null;
        /// <summary>
        /// Owns the file handle. The reader in _sr wraps this stream and is rebuilt on each
        /// encoding change, so a new encoding reads on from wherever the stream stands.
        /// </summary>
        private FileStream _fs = null;
        /// <summary>
        /// A non-null value is what loadFileContent and closeFile_Click test to decide whether a
        /// file is open.
        /// </summary>
        private StreamReader _sr = null;
        /// <summary>
        /// One instance for the form's lifetime; its INI property stores the toolbar, font and
        /// history keys as well as the dialog's own settings.
        /// </summary>
        private SettingFrm _sf = new SettingFrm();
        /// <summary>
        /// Ordered most recent first, with no duplicates and at most 20 entries; stored as keys
        /// file0 to file19 in the INI section history.
        /// </summary>
        private LinkedList<string> _historyfiles = new LinkedList<string>();

        /// <summary>
        /// Copied from settings by initConfig. Each is counted in units of 1024: characters kept in
        /// the box, bytes loaded on first open, and chars read per call.
        /// </summary>
        private int _maxWordCount = 0;
        private int _firstByteCount = 0;
        private int _bufferSize = 0;

        /// <summary>
        /// Rotated in the status bar by stateTimer_Tick.
        /// </summary>
        private String[] _helps = new String[]{"拖动文件到主界面即打开文件","如果输出的文字是乱码，请试着更改编码"};
        /// <summary>
        /// The state restored when the window is shown again from the tray; MainFrm_Resize stores
        /// it only while the window is not minimized.
        /// </summary>
        private System.Windows.Forms.FormWindowState _lastFormWindowState;

        public MainFrm()
        {
            this.InitializeComponent();
            // Gives the first restore from the tray a value before any resize has happened.
            this._lastFormWindowState = this.WindowState;
        }

        /// <summary>
        /// Runs at Load and again after the settings dialog closes, so changed settings apply
        /// without a restart; it also reloads the history list from the INI.
        /// </summary>
        private void initConfig() {
            _maxWordCount = _sf.MaxWordCount;
            _firstByteCount = _sf.FirstByteCount;
            _bufferSize = _sf.BufferSize;
            timer.Interval = _sf.LoadSpeed;

            fillHistoryFromConfig();

            //托盘图标
            notifyIcon.Icon = this.Icon;
            // In tray mode the taskbar button is hidden, and the tray icon is the way back after
            // MainFrm_Resize hides the minimized window.
            if (_sf.Min2tuopan)
            {
                notifyIcon.Visible = true;
                this.ShowInTaskbar = false;
            }
            else
            {
                notifyIcon.Visible = false;
                this.ShowInTaskbar = true;
            }
        }

        // 加载窗口
        private void MainFrm_Load(object sender, EventArgs e) {
            // Must come first so the tray mode, timer speed and limits are set before any file is
            // opened in Shown.
            initConfig();
            //置顶开关
            topMost.Checked = _sf.INI.ReadBool("toolbar", "topMost", false);
            //自动折行
            autoNextLine.Checked = _sf.INI.ReadBool("toolbar", "autoNextLine", false);
            //字符编码
            charset.Text = _sf.INI.ReadString("toolbar", "charset", System.Text.Encoding.Default.WebName);
            //颜色和字体
            textBox.ForeColor = Color.FromArgb(_sf.INI.ReadInteger("toolbar", "foreColor", -1118482));
            textBox.BackColor = Color.FromArgb(_sf.INI.ReadInteger("toolbar", "backColor", -10855846));
            string fontname = _sf.INI.ReadString("toolbar", "fontName", "宋体");
            // The size is stored as text by MainFrm_FormClosed and parsed back here.
            float fontSize = float.Parse(_sf.INI.ReadString("toolbar", "fontSize", "10"));
            FontStyle fs = FontStyle.Regular;
            // Bold is assigned rather than OR-ed because fs still holds Regular at this point; the
            // later flags are combined with it.
            if (_sf.INI.ReadBool("toolbar", "bold", false)) fs = FontStyle.Bold;
            if (_sf.INI.ReadBool("toolbar", "italic", false)) fs = fs | FontStyle.Italic;
            if (_sf.INI.ReadBool("toolbar", "underline", false)) fs = fs | FontStyle.Underline;
            if (_sf.INI.ReadBool("toolbar", "strikeout", false)) fs = fs | FontStyle.Strikeout;
            textBox.Font = new Font(fontname, fontSize, fs);

            // Replays the toolbar handlers with the restored Checked states, which is what
            // actually sets WordWrap and TopMost.
            autoNextLine_Click(null, null);
            topMost_Click(null, null);
        }
        private void MainFrm_Shown(object sender, System.EventArgs e)
        {
            // Element 0 is the program itself, so a second element is a path passed on the command
            // line; it takes priority over auto-loading the newest history entry. Shown runs after
            // Load, so the history is already filled.
            String[] args = Environment.GetCommandLineArgs();
            if(args.Length>1) {
                openAFile(args[1]);//打开文件
            } else {
                if (_sf.AutoLoadLastFile && _historyfiles.Count > 0) {
                    openAFile(_historyfiles.First());//打开文件
                }
            }
        }

        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e) {
            //置顶开关
            _sf.INI.WriteBool("toolbar", "topMost", topMost.Checked);
            //自动折行
            _sf.INI.WriteBool("toolbar", "autoNextLine", autoNextLine.Checked);
            //字符编码
            _sf.INI.WriteString("toolbar", "charset", charset.Text);
            //颜色和字体
            _sf.INI.WriteInteger("toolbar", "foreColor", textBox.ForeColor.ToArgb());
            _sf.INI.WriteInteger("toolbar", "backColor", textBox.BackColor.ToArgb());
            _sf.INI.WriteString("toolbar", "fontName", textBox.Font.Name);
            // Written as text so MainFrm_Load can read it back with float.Parse.
            _sf.INI.WriteString("toolbar", "fontSize", textBox.Font.Size + "");
            _sf.INI.WriteBool("toolbar", "bold", textBox.Font.Bold);
            _sf.INI.WriteBool("toolbar", "italic", textBox.Font.Italic);
            _sf.INI.WriteBool("toolbar", "underline", textBox.Font.Underline);
            _sf.INI.WriteBool("toolbar", "strikeout", textBox.Font.Strikeout);
        }

        // 打开文件
        private void openFile_Click(object sender, EventArgs e) {
            // Starts the dialog at the current file.
            this.openFileDialog.FileName = this._filename;
            if(this.openFileDialog.ShowDialog() == DialogResult.OK) {
                openAFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Updates the title and tray tip, moves the path to the front of the history and trims it
        /// to 20, saves the list, then opens the file through reloadFile_Click. Example: history
        /// [a, b, c] and opening b gives [b, a, c].
        /// </summary>
        private void openAFile(String filename) {
            this._filename = filename;
            this.Text = "Tail [" + this._filename + "]";
            notifyIcon.Text = this.Text;

            // 添加到历史记录，并限制最多20个
            if (_historyfiles.Contains(_filename))
            {
                _historyfiles.Remove(_filename);
            }
            _historyfiles.AddFirst(_filename);
            if (_historyfiles.Count > 20)
            {
                _historyfiles.RemoveLast();
            }
            // Saved before the open is tried, so the entry is kept even when opening fails and
            // shows an error.
            saveHistoryFileList();

            reloadFile_Click(null, null);
        }

        /** 保存历史文件列表到配置文件中 */
        private void saveHistoryFileList()
        {
            // All 20 slots are deleted first, so a shorter list leaves no stale higher-numbered
            // keys. The list is then rewritten in order from file0.
            for (int i = 0; i < 20; i++) {
                _sf.INI.DeleteKey("history", "file" + i);
            }

            int j=0;
            foreach (String path in _historyfiles)
            {
                _sf.INI.WriteString("history", "file" + (j++), path);
            }
        }

        /** 从配置加载 */
        private void fillHistoryFromConfig()
        {
            _historyfiles.Clear();
            for (int i = 0; i < 20; i++)
            {
                String value = _sf.INI.ReadString("history", "file" + i, "");
                // An empty slot is skipped, so gaps in the INI close up and the remaining order is
                // kept.
                if (!value.Equals(""))
                {
                    _historyfiles.AddLast(value);
                }
            }
        }

        private void openFile_DropDownOpening(object sender, EventArgs e)
        {
            //打开文件按钮的下拉菜单事件。在此重载历史文件列表
            openFile.DropDownItems.Clear();
            if (_historyfiles.Count > 0)
            {
                foreach (String path in _historyfiles)
                {
                    ToolStripItem ts = openFile.DropDownItems.Add(path);
                    ts.Click += new EventHandler(historyFileItem_Click);
                }
                openFile.DropDownItems.Add("-");
                openFile.DropDownItems.Add("清空以上记录").Click += new EventHandler(clearHistoryFileListItem_Click);
            }
            
        }

        private void clearHistoryFileListItem_Click(object sender, EventArgs e)
        {
            // Clears the menu, the list and every INI slot.
            openFile.DropDownItems.Clear();
            _historyfiles.Clear();
            saveHistoryFileList();
        }

        private void historyFileItem_Click(object sender, EventArgs e)
        {
            ToolStripItem ts = (ToolStripItem)sender;
            // Each history item's text is the path itself.
            openAFile(ts.Text);
        }

        // 定时监测
        private void timer_Tick(object sender, EventArgs e) {
            loadFileContent(false);
        }
        private void loadFileContent(bool first) {
            // With _bufferSize 4, each Read takes up to 4096 chars. The buffer is allocated on
            // each call, so a changed setting applies from the next tick.
            char[] buf =new char[_bufferSize*1024];
            int len;
            
            
            if(this._sr != null){
                if (first) {
                    FileInfo fif = new FileInfo(_filename);
                    // Only on first load, and only when the file is larger than the limit. With
                    // _firstByteCount 100 and a 500000-byte file, reading starts at byte 500000 −
                    // 102400 = 397600.
                    if (fif.Length > _firstByteCount * 1024) {
                        //大文件的情况先略过一部分....
                        _fs.Seek(-(_firstByteCount * 1024), SeekOrigin.End);
                        // The seek most likely lands inside a line, so that partial first line is
                        // read and thrown away.
                        _sr.ReadLine();
                    }
                }
                // Reads until Read returns 0, which means the current end of the file. The reader
                // stays open, so the next tick carries on from there.
                while((len=_sr.Read(buf, 0, buf.Length))!=0) {
                    string record = new string(buf, 0, len);
                    //判断是否超限，超限则去掉上次的X条记录
                    if (this.textBox.Text.Length + record.Length > _maxWordCount * 1024 && this.textBox.Text.Length + record.Length - _maxWordCount * 1024 < this.textBox.Text.Length) {
                        // Cut at the first line break at or after the excess offset, so no line is
                        // left half shown. If no break is found, IndexOf gives -1 and the +1 makes
                        // it 0, so nothing is removed this time.
                        int removeIndex = this.textBox.Text.IndexOf('\n', this.textBox.Text.Length + record.Length - _maxWordCount * 1024) + 1;
                        this.textBox.Text = this.textBox.Text.Substring(removeIndex);
                    }

                    // The counters keep their running totals in the label text and are reset to
                    // "0" by reloadFile_Click; lines are counted as '\n' characters.
                    sumLineCount.Text = (Int32.Parse(sumLineCount.Text) + charCount(record, '\n'))+"";
                    sumWordCount.Text = (Int32.Parse(sumWordCount.Text) + record.Length) + "";
                    this.textBox.AppendText(record);
                    textBox.ScrollToCaret();

                    //如果窗口不可见，并且要显示Tip
                    if (_sf.ConsoleActionTips) {
                        if (this.Visible) {
                            if (this.WindowState == FormWindowState.Minimized) {
                                this.Text = "*Tail [" + this._filename + "]";
                            }
                        } else {
                            notifyIcon.ShowBalloonTip(1000, "提醒", "输出终端有更新，点击此处查看！", ToolTipIcon.Info);
                        }
                    }
                }
            }
        }
        /** 统计字符个数 */
        private int charCount(string s, char c) {
            int index=0;
            int count = 0;
            // Each search starts one past the last match. Example: "a\nb\n" finds index 1, then 3,
            // and returns 2.
            while ((index=s.IndexOf(c,index)) != -1) {
                index++;
                count++;
            }
            return count;
        }

        // 窗口顶置
        private void topMost_Click(object sender, EventArgs e) {
            if(this.topMost.Checked)
                this.TopMost = true;
            else
                this.TopMost = false;
            this.Show();
        }

        // 强制换行
        private void newline_Click(object sender, EventArgs e) {
            // Only the display changes; the file is not touched.
            this.textBox.AppendText("\n");
        }

        // 关闭文件
        private void closeFile_Click(object sender, EventArgs e) {
            // The timer stops first so no tick runs while the reader is being torn down; the
            // nulled fields make loadFileContent do nothing. The reload button stays enabled, so
            // the same file can be reopened.
            this.timer.Stop();
            if(null!= this._sr) {
                this._fs.Close();//只有流负责底层资料的关闭
                this._sr.Close();//只有流关闭后，读取才真正停止
                this._fs = null;
                this._sr = null;
            }
            closeFile.Enabled = false;
            pause.Enabled = false;
            pause.Checked = false;
        }

        // 编码切换
        private void charset_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the combo box applies a typed encoding name that was not picked from the
            // list.
            if(e!=null && e.KeyCode==Keys.Return) {
                charset_SelectedIndexChanged(null, null);
            }
        }

        // 重载文件
        private void reloadFile_Click(object sender, EventArgs e) {
            // The order matters. Close, open the stream, build the reader, clear the text and
            // counters, load the tail, then start the timer. The reader must exist before
            // loadFileContent(true) seeks.
            closeFile_Click(null, null);
            try {
                this._fs = new FileStream(this._filename, FileMode.Open, FileAccess.Read,FileShare.ReadWrite);//以只读方式打开文件，允许其他进程读写
            } catch(Exception ex) {
                this._fs = null;
                this._sr = null;
                MessageBox.Show("监控文件出错：" + ex.Message, "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // If opening failed, _fs is null, so no reader is built and the loads that follow do
            // nothing.
            charset_SelectedIndexChanged(null, null);
            clear_Click(null, null);
            sumLineCount.Text = "0";
            sumWordCount.Text = "0";
            loadFileContent(true);
            timer.Start();
            closeFile.Enabled = true;
            reloadFile.Enabled = true;
            pause.Enabled = true;
            pause.Checked = false;
            // pause is unchecked just above, so this call starts the timer.
            pause_Click(null, null);
        }

        // 切换编码
        private void charset_SelectedIndexChanged(object sender, EventArgs e) {
            if(null != this._fs) {
                // Encoding.Default is used when the name is not recognized, after the message box.
                Encoding encode = Encoding.Default;
                try {
                    encode = Encoding.GetEncoding(charset.Text);
                }catch(Exception) {
                    MessageBox.Show("编码出错：[" + charset.Text + "]是不受支持的编码！", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                this._sr = new StreamReader(this._fs, encode);//按[指定|系统默认]编码格式读取
            }
        }

        //设置是否自动换行
        private void autoNextLine_Click(object sender, EventArgs e) {
            // The button is inverted: checked turns wrapping off.
            if(autoNextLine.Checked) {
                this.textBox.WordWrap = false;
            }else{
                this.textBox.WordWrap = true;
            }
        }

        //设置前景色
        private void setColor_Click(object sender, EventArgs e) {
            colorDialog.Color = this.textBox.ForeColor;
            DialogResult rs=colorDialog.ShowDialog(this);//打开颜色选择控件
            if (rs == DialogResult.OK) {
                this.textBox.ForeColor = colorDialog.Color;//将用户选取的颜色传给Text框
                // Applies the new color to text already in the box as well.
                clearColor();
            }
        }
        //设置后景色
        private void setBackgroundColor_Click(object sender, EventArgs e) {
            colorDialog.Color = this.textBox.BackColor;
            DialogResult rs = colorDialog.ShowDialog();//打开颜色选择控件
            if(rs == DialogResult.OK) {
                this.textBox.BackColor = colorDialog.Color;//将用户选取的颜色传给Text框
                clearColor();
            }
        }
        //设置字体
        private void setFont_Click(object sender, EventArgs e) {
            this.fontDialog.Font = this.textBox.Font;
            DialogResult rs = this.fontDialog.ShowDialog();//打开字体选择控件
            if(rs == DialogResult.OK) {
                this.textBox.Font = this.fontDialog.Font;
                clearColor();
            }
        }
        //设置字体的应用事件，不立即关闭窗口
        private void fontDialog_Apply(object sender, EventArgs e) {
            // Lets the user preview a font without closing the dialog; unlike setFont_Click, it
            // does not call clearColor.
            this.textBox.Font = this.fontDialog.Font;
        }

        // 替换换行位置
        private void textBox_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the read-only box adds a visual line break.
            if ( e.KeyCode == Keys.Return ) {
                newline_Click(null, null);
            }
        }

        //暂停输出
        private void pause_Click(object sender, EventArgs e) {
            // Reads Checked, so key shortcuts flip Checked before calling this.
            if(pause.Checked) {
                this.timer.Stop();
            }else{
                this.timer.Start();
            }
        }

        //打开参数设置窗口
        private void setting_Click(object sender, EventArgs e) {
            // Reloads the dialog's values before it is shown; initConfig then runs whatever the
            // dialog returns.
            _sf.reloadConfig();
            _sf.ShowDialog(this);
            initConfig();
        }

        // 清屏
        private void clear_Click(object sender, EventArgs e) {
            // The line and character counters are not reset here.
            this.textBox.Text = "";
        }

        // 另存为
        private void save_Click(object sender, EventArgs e) {
            saveFileDialog.FileName = "console.txt";
            DialogResult rs = saveFileDialog.ShowDialog();//打开保存文件对话框
            if(rs == DialogResult.OK) {
                // PlainText writes only the text, not the colors or font.
                textBox.SaveFile(saveFileDialog.FileName,RichTextBoxStreamType.PlainText);
            }
        }

        // 取最新状态栏数据
        private void stateTimer_Tick(object sender, EventArgs e) {
            nowTime.Text = DateTime.Now.ToLongTimeString();
            // Second / 10 runs from 0 to 5, and % 2 picks a tip, so the two tips switch every ten
            // seconds.
            help.Text = _helps[DateTime.Now.Second / 10 % _helps.Length];
        }

        // 拖动文件
        private void MainFrm_DragDrop(object sender, DragEventArgs e) {
            // Only the first of several dropped files is opened.
            this.openAFile(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString());
        }
        private void MainFrm_DragEnter(object sender, DragEventArgs e) {
            if(e.Data.GetDataPresent(DataFormats.FileDrop)) {
                // Link marks the drop as accepted; anything that is not a file is refused.
                e.Effect = DragDropEffects.Link;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        // 查找
        private void find_Click(object sender, EventArgs e) {
            // A new non-modal FindFrm, owned by this form, is made on each call.
            FindFrm ff = new FindFrm();
            ff.Show(this);
        }

        /** 清理颜色设置 */
        public void clearColor() {
            // Keeps the caret position, recolors all text with the box's current colors, then puts
            // the caret back with an empty selection.
            int pos = this.textBox.SelectionStart;
            this.textBox.SelectAll();
            this.textBox.SelectionBackColor = this.textBox.BackColor;
            this.textBox.SelectionColor = this.textBox.ForeColor;
            this.textBox.Select(pos, 0);
        }

        //退出
        private void exit_Click(object sender, EventArgs e) {
            Close();
        }


        //监听按键
        private void MainFrm_KeyPress(object sender, KeyPressEventArgs e) {

        }

        private void MainFrm_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview is on, so the form gets keys before the focused control. Ctrl+Shift is
            // checked first so that Ctrl+Shift+F toggles topmost rather than opening find.
            if(e.Control && e.Shift) {
                switch(e.KeyCode) {
                    case Keys.C:
                        clear_Click(null, null);
                        break;
                    case Keys.P:
                        this.pause.Checked = !this.pause.Checked;
                        pause_Click(null, null);
                        break;
                    case Keys.F:
                        this.topMost.Checked = !this.topMost.Checked;
                        topMost_Click(null, null);
                        break;
                    case Keys.O:
                        setting_Click(null, null);
                        break;
                }
            } else if(e.Control){
                switch(e.KeyCode) {
                    case Keys.F:
                        find_Click(null, null);
                        break;
                    case Keys.O:
                        openFile_Click(null, null);
                        break;
                    case Keys.R:
                        reloadFile_Click(null, null);
                        break;
                    case Keys.S:
                        save_Click(null, null);
                        break;
                    case Keys.D:
                        this.autoNextLine.Checked = !this.autoNextLine.Checked;
                        autoNextLine_Click(null, null);
                        break;
                    case Keys.Q:
                        Close();
                        break;
                    case Keys.E:
                        break;
                    case Keys.P:
                        break;
                }
            }else{
                switch(e.KeyCode) {
                    case Keys.F6:
                        this.charset.Focus();
                        break;
                }
            }
        }

        /** 窗体大小改变事件。最小化到托盘。 */
        private void MainFrm_Resize(object sender, EventArgs e) {
            // In tray mode, minimizing hides the window. Any other state is stored for the next
            // restore.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                if (_sf.Min2tuopan)
                {
                    this.Visible = false;
                }
            }
            else
            {
                this._lastFormWindowState = this.WindowState;
            }
        }

        /** 托盘图标的单击消息 */
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                showHide();
            }
        }

        /** 显示隐藏操作 */
        private void showHide() 
        {
            // Restores the stored state on show, since a hidden window may still be minimized. The
            // state is stored on hide.
            this.Visible = !this.Visible;
            if (this.Visible)
            {
                this.WindowState = this._lastFormWindowState;
                this.Activate();
            }
            else
            {
                this._lastFormWindowState = this.WindowState;
            }
        }

        private void MainFrm_ResizeBegin(object sender, EventArgs e)
        {
            this._lastFormWindowState = this.WindowState;
        }

        /** 托盘气泡被点击时触发 */
        private void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            showHide();
        }

        private void MainFrm_Activated(object sender, EventArgs e)
        {
            // Clears the asterisk set by loadFileContent while the window was minimized.
            this.Text = "Tail [" + this._filename + "]";
        }

        /// <summary>
        /// The tray and editor menu handlers forward to toolbar handlers with null arguments, which
        /// none of those handlers read.
        /// </summary>
        private void cmSH_Click(object sender, EventArgs e)
        {
            showHide();
        }

        private void cmOption_Click(object sender, EventArgs e)
        {
            setting_Click(null, null);
        }

        private void cmOpenFile_Click(object sender, EventArgs e)
        {
            openFile_Click(null, null);
        }

        private void cmSave_Click(object sender, EventArgs e)
        {
            save_Click(null, null);
        }

        private void cmExit_Click(object sender, EventArgs e)
        {
            exit_Click(null, null);
        }

        private void cmOpenFile_DropDownOpening(object sender, EventArgs e)
        {
            //打开文件按钮的下拉菜单事件。在此重载历史文件列表
            cmOpenFile.DropDownItems.Clear();
            if (_historyfiles.Count > 0)
            {
                foreach (String path in _historyfiles)
                {
                    ToolStripItem ts = cmOpenFile.DropDownItems.Add(path);
                    ts.Click += new EventHandler(historyFileItem_Click);
                }
            }
        }

        private void MainFrm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                cmSH.Text = "隐藏窗口(&A)";
            }
            else
            {
                cmSH.Text = "显示窗口(&A)";
            }
        }

        private void ecmSelectAll_Click(object sender, EventArgs e)
        {
            textBox.SelectAll();
        }

        private void ecmCopy_Click(object sender, EventArgs e)
        {
            textBox.Copy();
        }

        private void ecmFind_Click(object sender, EventArgs e)
        {
            find_Click(null, null);
        }

        private void ecmEnter_Click(object sender, EventArgs e)
        {
            newline_Click(null, null);
        }

        private void ecmClear_Click(object sender, EventArgs e)
        {
            clear_Click(null, null);
        }

        private void ecmFont_Click(object sender, EventArgs e)
        {
            setFont_Click(null, null);
        }

        private void ecmOption_Click(object sender, EventArgs e)
        {
            setting_Click(null, null);
        }
    }
}
