namespace WindowsTail
{
    partial class FindFrm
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
            this.findText = new System.Windows.Forms.TextBox();
            this.findNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "查找内容：";
            // 
            // findText
            // 
            this.findText.Location = new System.Drawing.Point(77, 14);
            this.findText.Name = "findText";
            this.findText.Size = new System.Drawing.Size(200, 21);
            this.findText.TabIndex = 1;
            // 
            // findNext
            // 
            this.findNext.Location = new System.Drawing.Point(283, 12);
            this.findNext.Name = "findNext";
            this.findNext.Size = new System.Drawing.Size(80, 23);
            this.findNext.TabIndex = 2;
            this.findNext.Text = "查找下一个";
            this.findNext.UseVisualStyleBackColor = true;
            this.findNext.Click += new System.EventHandler(this.findNext_Click);
            // 
            // FindFrm
            // 
            this.AcceptButton = this.findNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 48);
            this.Controls.Add(this.findNext);
            this.Controls.Add(this.findText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FindFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查找";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox findText;
        private System.Windows.Forms.Button findNext;
    }
}
