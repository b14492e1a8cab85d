namespace WindowsTail
{
    partial class SettingFrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.maxWordCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.firstByteCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.bufferSize = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.loadSpeed = new System.Windows.Forms.NumericUpDown();
            this.min2tuopan = new System.Windows.Forms.CheckBox();
            this.autoLoadLastFile = new System.Windows.Forms.CheckBox();
            this.consoleActionTips = new System.Windows.Forms.CheckBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.maxWordCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstByteCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "最大显示字数(KB)：";
            // 
            // maxWordCount
            // 
            this.maxWordCount.Location = new System.Drawing.Point(150, 14);
            this.maxWordCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.maxWordCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxWordCount.Name = "maxWordCount";
            this.maxWordCount.Size = new System.Drawing.Size(100, 21);
            this.maxWordCount.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "首次加载字节数(KB)：";
            // 
            // firstByteCount
            // 
            this.firstByteCount.Location = new System.Drawing.Point(150, 41);
            this.firstByteCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.firstByteCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.firstByteCount.Name = "firstByteCount";
            this.firstByteCount.Size = new System.Drawing.Size(100, 21);
            this.firstByteCount.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "读取缓冲区(KB)：";
            // 
            // bufferSize
            // 
            this.bufferSize.Location = new System.Drawing.Point(150, 68);
            this.bufferSize.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.bufferSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bufferSize.Name = "bufferSize";
            this.bufferSize.Size = new System.Drawing.Size(100, 21);
            this.bufferSize.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 98);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "刷新间隔(毫秒)：";
            // 
            // loadSpeed
            // 
            this.loadSpeed.Location = new System.Drawing.Point(150, 95);
            this.loadSpeed.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.loadSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.loadSpeed.Name = "loadSpeed";
            this.loadSpeed.Size = new System.Drawing.Size(100, 21);
            this.loadSpeed.TabIndex = 7;
            // 
            // min2tuopan
            // 
            this.min2tuopan.AutoSize = true;
            this.min2tuopan.Location = new System.Drawing.Point(14, 128);
            this.min2tuopan.Name = "min2tuopan";
            this.min2tuopan.TabIndex = 8;
            this.min2tuopan.Text = "最小化到托盘";
            this.min2tuopan.UseVisualStyleBackColor = true;
            // 
            // autoLoadLastFile
            // 
            this.autoLoadLastFile.AutoSize = true;
            this.autoLoadLastFile.Location = new System.Drawing.Point(14, 152);
            this.autoLoadLastFile.Name = "autoLoadLastFile";
            this.autoLoadLastFile.TabIndex = 9;
            this.autoLoadLastFile.Text = "启动时自动加载上次的文件";
            this.autoLoadLastFile.UseVisualStyleBackColor = true;
            // 
            // consoleActionTips
            // 
            this.consoleActionTips.AutoSize = true;
            this.consoleActionTips.Location = new System.Drawing.Point(14, 176);
            this.consoleActionTips.Name = "consoleActionTips";
            this.consoleActionTips.TabIndex = 10;
            this.consoleActionTips.Text = "窗口隐藏或最小化时提示输出更新";
            this.consoleActionTips.UseVisualStyleBackColor = true;
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Location = new System.Drawing.Point(94, 208);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 11;
            this.ok.Text = "确定";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(175, 208);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 12;
            this.cancel.Text = "取消";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // SettingFrm
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(264, 243);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.consoleActionTips);
            this.Controls.Add(this.autoLoadLastFile);
            this.Controls.Add(this.min2tuopan);
            this.Controls.Add(this.loadSpeed);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bufferSize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.firstByteCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.maxWordCount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选项设置";
            ((System.ComponentModel.ISupportInitialize)(this.maxWordCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstByteCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bufferSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown maxWordCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown firstByteCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown bufferSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown loadSpeed;
        private System.Windows.Forms.CheckBox min2tuopan;
        private System.Windows.Forms.CheckBox autoLoadLastFile;
        private System.Windows.Forms.CheckBox consoleActionTips;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
    }
}
