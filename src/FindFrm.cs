/*
 * Implements find-next over the owner MainFrm's textBox. The search starts just after the current
 * selection and wraps once to the start. A hit is selected, coloured and scrolled into view, and a
 * miss shows a message. Owner must be a MainFrm, or the cast fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsTail
{
    public partial class FindFrm : Form
    {
        public FindFrm()
        {
            this.InitializeComponent();
        }

        // 查找下一个：从当前选中内容之后查找，找不到再从头查找一次
        private void findNext_Click(object sender, EventArgs e)
        {
            MainFrm mf = (MainFrm)this.Owner;
            RichTextBox textBox = mf.textBox;
            String text = findText.Text;
            // Example: with "error one\nfine\nerror two\n" and nothing selected, "error" is found
            // at 0; the next search starts at 5 and finds 15; the one after starts at 20, fails
            // and wraps to 0.
            int start = textBox.SelectionStart + textBox.SelectionLength;
            mf.clearColor();
            int index = -1;
            // Empty search text skips both searches, so index stays -1 and the not-found message
            // is shown.
            if (text.Length > 0)
            {
                index = textBox.Find(text, start, RichTextBoxFinds.None);
                if (index < 0)
                {
                    index = textBox.Find(text, 0, RichTextBoxFinds.None);
                }
            }
            if (index < 0)
            {
                MessageBox.Show("找不到\"" + text + "\"", "查找", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // 只读文本框在失去焦点时不显示选中内容，所以用颜色标记找到的文字
            textBox.Select(index, text.Length);
            textBox.SelectionBackColor = Color.Yellow;
            textBox.SelectionColor = Color.Red;
            textBox.ScrollToCaret();
        }
    }
}
