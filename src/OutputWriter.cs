using System;
using System.Windows.Forms;

namespace Predictor1
{
    /// <summary>
    /// Writes to the output pane. Text written from another thread, such as a worker of the thread
    /// pool, is handed to the pane's thread.
    /// </summary>
    internal class OutputWriter
    {
        private RichTextBox pane;

        public OutputWriter(RichTextBox richTextBox)
        {
            pane = richTextBox;
        }

        public void appendText(string s)
        {
            if (pane.InvokeRequired)
                pane.BeginInvoke(new Action<string>(appendText), s);
            else
                pane.AppendText(s);
        }

        public void appendLine(string s)
        {
            appendText(s + "\n");
        }
    }
}
