namespace WindowsTail
{
    partial class MainFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sumLineCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sumWordCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.help = new System.Windows.Forms.ToolStripStatusLabel();
            this.nowTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.textBox = new System.Windows.Forms.RichTextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.openFile = new System.Windows.Forms.ToolStripSplitButton();
            this.reloadFile = new System.Windows.Forms.ToolStripButton();
            this.closeFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.save = new System.Windows.Forms.ToolStripButton();
            this.find = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.newline = new System.Windows.Forms.ToolStripButton();
            this.clear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pause = new System.Windows.Forms.ToolStripButton();
            this.topMost = new System.Windows.Forms.ToolStripButton();
            this.autoNextLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.charset = new System.Windows.Forms.ToolStripComboBox();
            this.setColor = new System.Windows.Forms.ToolStripButton();
            this.setBackgroundColor = new System.Windows.Forms.ToolStripButton();
            this.setFont = new System.Windows.Forms.ToolStripButton();
            this.setting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.exit = new System.Windows.Forms.ToolStripButton();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.stateTimer = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSH = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripEditor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ecmSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ecmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ecmFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ecmFont = new System.Windows.Forms.ToolStripMenuItem();
            this.ecmClear = new System.Windows.Forms.ToolStripMenuItem();
            this.ecmEnter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ecmOption = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStripEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.sumLineCount,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.sumWordCount,
            this.toolStripStatusLabel4,
            this.help,
            this.nowTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 470);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(908, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "已输出行数";
            // 
            // sumLineCount
            // 
            this.sumLineCount.Name = "sumLineCount";
            this.sumLineCount.Size = new System.Drawing.Size(11, 17);
            this.sumLineCount.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = " ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel3.Text = "已输出字数";
            // 
            // sumWordCount
            // 
            this.sumWordCount.Name = "sumWordCount";
            this.sumWordCount.Size = new System.Drawing.Size(11, 17);
            this.sumWordCount.Text = "0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel4.Text = " ";
            // 
            // help
            // 
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(666, 17);
            this.help.Spring = true;
            // 
            // nowTime
            // 
            this.nowTime.Name = "nowTime";
            this.nowTime.Size = new System.Drawing.Size(53, 17);
            this.nowTime.Text = "00:00:00";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.Title = "选择日志文件";
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // textBox
            // 
            this.textBox.AutoWordSelection = true;
            this.textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.textBox.ContextMenuStrip = this.contextMenuStripEditor;
            this.textBox.DetectUrls = false;
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.EnableAutoDragDrop = true;
            this.textBox.Font = new System.Drawing.Font("宋体", 7.5F, ((System.Drawing.FontStyle)((((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
                | System.Drawing.FontStyle.Underline) 
                | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox.Location = new System.Drawing.Point(0, 25);
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.Size = new System.Drawing.Size(908, 445);
            this.textBox.TabIndex = 2;
            this.textBox.Text = "";
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFile,
            this.reloadFile,
            this.closeFile,
            this.toolStripSeparator4,
            this.save,
            this.find,
            this.toolStripSeparator2,
            this.newline,
            this.clear,
            this.toolStripSeparator3,
            this.pause,
            this.topMost,
            this.autoNextLine,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.charset,
            this.setColor,
            this.setBackgroundColor,
            this.setFont,
            this.setting,
            this.toolStripSeparator9,
            this.exit});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(908, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "toolStrip1";
            // 
            // openFile
            // 
            this.openFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openFile.Image = ((System.Drawing.Image)(resources.GetObject("openFile.Image")));
            this.openFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openFile.Name = "openFile";
            this.openFile.Size = new System.Drawing.Size(32, 22);
            this.openFile.Text = "打开文件(Ctrl+O)";
            this.openFile.ButtonClick += new System.EventHandler(this.openFile_Click);
            this.openFile.DropDownOpening += new System.EventHandler(this.openFile_DropDownOpening);
            // 
            // reloadFile
            // 
            this.reloadFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.reloadFile.Enabled = false;
            this.reloadFile.Image = ((System.Drawing.Image)(resources.GetObject("reloadFile.Image")));
            this.reloadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reloadFile.Name = "reloadFile";
            this.reloadFile.Size = new System.Drawing.Size(23, 22);
            this.reloadFile.Text = "重载文件(Ctrl+R)";
            this.reloadFile.Click += new System.EventHandler(this.reloadFile_Click);
            // 
            // closeFile
            // 
            this.closeFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.closeFile.Enabled = false;
            this.closeFile.Image = ((System.Drawing.Image)(resources.GetObject("closeFile.Image")));
            this.closeFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.closeFile.Name = "closeFile";
            this.closeFile.Size = new System.Drawing.Size(23, 22);
            this.closeFile.Text = "关闭文件";
            this.closeFile.Click += new System.EventHandler(this.closeFile_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // save
            // 
            this.save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.save.Image = ((System.Drawing.Image)(resources.GetObject("save.Image")));
            this.save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(23, 22);
            this.save.Text = "保存(Ctrl+S)";
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // find
            // 
            this.find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.find.Image = ((System.Drawing.Image)(resources.GetObject("find.Image")));
            this.find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.find.Name = "find";
            this.find.Size = new System.Drawing.Size(23, 22);
            this.find.Text = "查找内容(Ctrl+F)";
            this.find.Click += new System.EventHandler(this.find_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // newline
            // 
            this.newline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newline.Image = ((System.Drawing.Image)(resources.GetObject("newline.Image")));
            this.newline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newline.Name = "newline";
            this.newline.Size = new System.Drawing.Size(23, 22);
            this.newline.Text = "屏幕换行(Enter)";
            this.newline.ToolTipText = "屏幕换行(Enter)";
            this.newline.Click += new System.EventHandler(this.newline_Click);
            // 
            // clear
            // 
            this.clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.clear.Image = ((System.Drawing.Image)(resources.GetObject("clear.Image")));
            this.clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clear.Name = "clear";
            this.clear.Size = new System.Drawing.Size(23, 22);
            this.clear.Text = "清屏(Ctrl+Shift+C)";
            this.clear.Click += new System.EventHandler(this.clear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // pause
            // 
            this.pause.CheckOnClick = true;
            this.pause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pause.Enabled = false;
            this.pause.Image = ((System.Drawing.Image)(resources.GetObject("pause.Image")));
            this.pause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pause.Name = "pause";
            this.pause.Size = new System.Drawing.Size(23, 22);
            this.pause.Text = "暂停输出(Ctrl+Shift+P)";
            this.pause.Click += new System.EventHandler(this.pause_Click);
            // 
            // topMost
            // 
            this.topMost.CheckOnClick = true;
            this.topMost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.topMost.Image = ((System.Drawing.Image)(resources.GetObject("topMost.Image")));
            this.topMost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.topMost.Name = "topMost";
            this.topMost.Size = new System.Drawing.Size(23, 22);
            this.topMost.Text = "窗口置顶(Ctrl+Shift+F)";
            this.topMost.ToolTipText = "窗口置顶(Ctrl+Shift+F)";
            this.topMost.Click += new System.EventHandler(this.topMost_Click);
            // 
            // autoNextLine
            // 
            this.autoNextLine.CheckOnClick = true;
            this.autoNextLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.autoNextLine.Image = ((System.Drawing.Image)(resources.GetObject("autoNextLine.Image")));
            this.autoNextLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autoNextLine.Name = "autoNextLine";
            this.autoNextLine.Size = new System.Drawing.Size(23, 22);
            this.autoNextLine.Text = "行拉伸(Ctrl+D)";
            this.autoNextLine.Click += new System.EventHandler(this.autoNextLine_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "编码";
            // 
            // charset
            // 
            this.charset.Items.AddRange(new object[] {
            "GBK",
            "GB2312",
            "ISO-8859-1",
            "US-ASCII",
            "UTF-8",
            "UTF-16",
            "UTF-16BE",
            "UTF-16LE"});
            this.charset.Name = "charset";
            this.charset.Size = new System.Drawing.Size(75, 25);
            this.charset.ToolTipText = "设置字符编码(F6)";
            this.charset.SelectedIndexChanged += new System.EventHandler(this.charset_SelectedIndexChanged);
            this.charset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.charset_KeyDown);
            // 
            // setColor
            // 
            this.setColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setColor.Image = ((System.Drawing.Image)(resources.GetObject("setColor.Image")));
            this.setColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setColor.Name = "setColor";
            this.setColor.Size = new System.Drawing.Size(23, 22);
            this.setColor.Text = "设置文字颜色";
            this.setColor.Click += new System.EventHandler(this.setColor_Click);
            // 
            // setBackgroundColor
            // 
            this.setBackgroundColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setBackgroundColor.Image = ((System.Drawing.Image)(resources.GetObject("setBackgroundColor.Image")));
            this.setBackgroundColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setBackgroundColor.Name = "setBackgroundColor";
            this.setBackgroundColor.Size = new System.Drawing.Size(23, 22);
            this.setBackgroundColor.Text = "设置背景颜色";
            this.setBackgroundColor.Click += new System.EventHandler(this.setBackgroundColor_Click);
            // 
            // setFont
            // 
            this.setFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setFont.Image = ((System.Drawing.Image)(resources.GetObject("setFont.Image")));
            this.setFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setFont.Name = "setFont";
            this.setFont.Size = new System.Drawing.Size(23, 22);
            this.setFont.Text = "设置字体";
            this.setFont.Click += new System.EventHandler(this.setFont_Click);
            // 
            // setting
            // 
            this.setting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setting.Image = ((System.Drawing.Image)(resources.GetObject("setting.Image")));
            this.setting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setting.Name = "setting";
            this.setting.Size = new System.Drawing.Size(23, 22);
            this.setting.Text = "选项设置(Ctrl+Shift+O)";
            this.setting.Click += new System.EventHandler(this.setting_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // exit
            // 
            this.exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.exit.Image = ((System.Drawing.Image)(resources.GetObject("exit.Image")));
            this.exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(23, 22);
            this.exit.Text = "退出(Ctrl+Q)";
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // fontDialog
            // 
            this.fontDialog.AllowScriptChange = false;
            this.fontDialog.AllowVerticalFonts = false;
            this.fontDialog.ShowApply = true;
            this.fontDialog.Apply += new System.EventHandler(this.fontDialog_Apply);
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            this.colorDialog.FullOpen = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "TXT文件|*.txt|所有文件|*.*";
            // 
            // stateTimer
            // 
            this.stateTimer.Enabled = true;
            this.stateTimer.Interval = 1000;
            this.stateTimer.Tick += new System.EventHandler(this.stateTimer_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Text = "WindowsTail文件监控工具";
            this.notifyIcon.BalloonTipClicked += new System.EventHandler(this.notifyIcon_BalloonTipClicked);
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmSH,
            this.cmOption,
            this.toolStripSeparator5,
            this.cmOpenFile,
            this.cmSave,
            this.toolStripSeparator6,
            this.cmExit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(190, 126);
            // 
            // cmSH
            // 
            this.cmSH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmSH.Name = "cmSH";
            this.cmSH.Size = new System.Drawing.Size(189, 22);
            this.cmSH.Text = "显示/隐藏主界面(&A)";
            this.cmSH.Click += new System.EventHandler(this.cmSH_Click);
            // 
            // cmOption
            // 
            this.cmOption.Image = ((System.Drawing.Image)(resources.GetObject("cmOption.Image")));
            this.cmOption.Name = "cmOption";
            this.cmOption.Size = new System.Drawing.Size(189, 22);
            this.cmOption.Text = "设置(&O)";
            this.cmOption.Click += new System.EventHandler(this.cmOption_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(186, 6);
            // 
            // cmOpenFile
            // 
            this.cmOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("cmOpenFile.Image")));
            this.cmOpenFile.Name = "cmOpenFile";
            this.cmOpenFile.Size = new System.Drawing.Size(189, 22);
            this.cmOpenFile.Text = "打开文件(&L)";
            this.cmOpenFile.DropDownOpening += new System.EventHandler(this.cmOpenFile_DropDownOpening);
            this.cmOpenFile.Click += new System.EventHandler(this.cmOpenFile_Click);
            // 
            // cmSave
            // 
            this.cmSave.Image = ((System.Drawing.Image)(resources.GetObject("cmSave.Image")));
            this.cmSave.Name = "cmSave";
            this.cmSave.Size = new System.Drawing.Size(189, 22);
            this.cmSave.Text = "保存(&S)";
            this.cmSave.Click += new System.EventHandler(this.cmSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(186, 6);
            // 
            // cmExit
            // 
            this.cmExit.Image = ((System.Drawing.Image)(resources.GetObject("cmExit.Image")));
            this.cmExit.Name = "cmExit";
            this.cmExit.Size = new System.Drawing.Size(189, 22);
            this.cmExit.Text = "退出(&X)";
            this.cmExit.Click += new System.EventHandler(this.cmExit_Click);
            // 
            // contextMenuStripEditor
            // 
            this.contextMenuStripEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ecmSelectAll,
            this.ecmCopy,
            this.ecmFind,
            this.toolStripSeparator7,
            this.ecmEnter,
            this.ecmClear,
            this.toolStripSeparator8,
            this.ecmFont,
            this.ecmOption});
            this.contextMenuStripEditor.Name = "contextMenuStripEditor";
            this.contextMenuStripEditor.Size = new System.Drawing.Size(197, 170);
            // 
            // ecmSelectAll
            // 
            this.ecmSelectAll.Name = "ecmSelectAll";
            this.ecmSelectAll.Size = new System.Drawing.Size(196, 22);
            this.ecmSelectAll.Text = "全选(&A)  Ctrl+A";
            this.ecmSelectAll.Click += new System.EventHandler(this.ecmSelectAll_Click);
            // 
            // ecmCopy
            // 
            this.ecmCopy.Image = ((System.Drawing.Image)(resources.GetObject("ecmCopy.Image")));
            this.ecmCopy.Name = "ecmCopy";
            this.ecmCopy.Size = new System.Drawing.Size(196, 22);
            this.ecmCopy.Text = "复制(&C)  Ctrl+C";
            this.ecmCopy.Click += new System.EventHandler(this.ecmCopy_Click);
            // 
            // ecmFind
            // 
            this.ecmFind.Image = ((System.Drawing.Image)(resources.GetObject("ecmFind.Image")));
            this.ecmFind.Name = "ecmFind";
            this.ecmFind.Size = new System.Drawing.Size(196, 22);
            this.ecmFind.Text = "查找(&F)  Ctrl+F";
            this.ecmFind.Click += new System.EventHandler(this.ecmFind_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(193, 6);
            // 
            // ecmFont
            // 
            this.ecmFont.Image = ((System.Drawing.Image)(resources.GetObject("ecmFont.Image")));
            this.ecmFont.Name = "ecmFont";
            this.ecmFont.Size = new System.Drawing.Size(196, 22);
            this.ecmFont.Text = "设置字体";
            this.ecmFont.Click += new System.EventHandler(this.ecmFont_Click);
            // 
            // ecmClear
            // 
            this.ecmClear.Image = ((System.Drawing.Image)(resources.GetObject("ecmClear.Image")));
            this.ecmClear.Name = "ecmClear";
            this.ecmClear.Size = new System.Drawing.Size(196, 22);
            this.ecmClear.Text = "清屏     Ctrl+Shift+C";
            this.ecmClear.Click += new System.EventHandler(this.ecmClear_Click);
            // 
            // ecmEnter
            // 
            this.ecmEnter.Image = ((System.Drawing.Image)(resources.GetObject("ecmEnter.Image")));
            this.ecmEnter.Name = "ecmEnter";
            this.ecmEnter.Size = new System.Drawing.Size(196, 22);
            this.ecmEnter.Text = "换行     Enter";
            this.ecmEnter.Click += new System.EventHandler(this.ecmEnter_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(193, 6);
            // 
            // ecmOption
            // 
            this.ecmOption.Image = ((System.Drawing.Image)(resources.GetObject("ecmOption.Image")));
            this.ecmOption.Name = "ecmOption";
            this.ecmOption.Size = new System.Drawing.Size(196, 22);
            this.ecmOption.Text = "选项(&O)  Ctrl+Shift+O";
            this.ecmOption.Click += new System.EventHandler(this.ecmOption_Click);
            // 
            // MainFrm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 492);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tail";
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.ResizeBegin += new System.EventHandler(this.MainFrm_ResizeBegin);
            this.Shown += new System.EventHandler(this.MainFrm_Shown);
            this.Activated += new System.EventHandler(this.MainFrm_Activated);
            this.VisibleChanged += new System.EventHandler(this.MainFrm_VisibleChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainFrm_DragDrop);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainFrm_DragEnter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainFrm_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainFrm_KeyUp);
            this.Resize += new System.EventHandler(this.MainFrm_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStripEditor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton topMost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton newline;
        private System.Windows.Forms.ToolStripButton closeFile;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox charset;
        private System.Windows.Forms.ToolStripButton reloadFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton pause;
        private System.Windows.Forms.ToolStripButton autoNextLine;
        private System.Windows.Forms.ToolStripButton setColor;
        private System.Windows.Forms.ToolStripButton setFont;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolStripButton setBackgroundColor;
        private System.Windows.Forms.ToolStripButton setting;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel sumLineCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel sumWordCount;
        private System.Windows.Forms.ToolStripButton clear;
        private System.Windows.Forms.ToolStripButton save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel help;
        private System.Windows.Forms.ToolStripStatusLabel nowTime;
        private System.Windows.Forms.Timer stateTimer;
        private System.Windows.Forms.ToolStripSplitButton openFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton find;
        public System.Windows.Forms.RichTextBox textBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton exit;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cmOpenFile;
        private System.Windows.Forms.ToolStripMenuItem cmSH;
        private System.Windows.Forms.ToolStripMenuItem cmOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem cmSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem cmExit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEditor;
        private System.Windows.Forms.ToolStripMenuItem ecmSelectAll;
        private System.Windows.Forms.ToolStripMenuItem ecmCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem ecmFind;
        private System.Windows.Forms.ToolStripMenuItem ecmFont;
        private System.Windows.Forms.ToolStripMenuItem ecmEnter;
        private System.Windows.Forms.ToolStripMenuItem ecmClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem ecmOption;
    }
}
