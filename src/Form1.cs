/*
 * Main window that wires the output pane, two Predictor instances, the worker objects and the menu
 * dispatcher, then drives training and reports forecast error. The radio-button handlers copy the
 * user's choices into guiParameters. Training reads those choices together with the file name in
 * textBox1. The Predict items hand off to mainMenuToAPI. Workers report back through linearError1
 * or linearError10, which compute the error, fill the error box and set canChart.
 */
using abm2;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Predictor1
{
    /// <summary>
    /// Main window: the data file, the options of GUIParameters, the menus that train, forecast
    /// and chart, and the output pane that the workers write to.
    /// </summary>
    public partial class Form1 : Form
    {
        internal OutputWriter output;
        public Predictor predictor;            // trained, and recognises the recognition file
        public Predictor sequencePredictor;    // encodes the data file's sequence into windows
        public GUIParameters guiParameters = new GUIParameters();
        internal Helper helper;
        public bool canChart = false;
        internal MyThread_Sequence1 myThread1;
        internal MyThread_Sequence10 myThread10;
        internal MyThread_10Predictions myThread_10Predictions;
        private MainMenuToAPI mainMenuToAPI;

        public Form1()
        {
            InitializeComponent();
            // The pane writer must exist before the predictors, because each predictor is given
            // its appendLine as the place to write. It also needs InitializeComponent to have
            // created richTextBox1 first.
            output = new OutputWriter(richTextBox1);
            predictor = new Predictor(output.appendLine);
            sequencePredictor = new Predictor(output.appendLine);
            helper = new Helper(this);
            myThread1 = new MyThread_Sequence1(this);
            myThread10 = new MyThread_Sequence10(this);
            myThread_10Predictions = new MyThread_10Predictions(this);
            mainMenuToAPI = new MainMenuToAPI(this);
        }

        /// <summary>
        /// Sets the error box; workers call it through linearError1 and linearError10.
        /// </summary>
        public void setText5(string s)
        {
            // BeginInvoke queues the update on the UI thread and returns without waiting, so a
            // thread-pool worker can call this method without blocking.
            if (textBox5.InvokeRequired)
                textBox5.BeginInvoke(new Action<string>(setText5), s);
            else
                textBox5.Text = s;
        }

        public void linearError1()
        {
            showError(myThread1);
        }

        public void linearError10()
        {
            showError(myThread10);
        }

        /// <summary>
        /// Mean absolute difference between original row q and result row q over every column,
        /// for every q that has both. The chart can draw once the results run past the data.
        /// </summary>
        private void showError(MyThreadMiddle t)
        {
            double sum = 0;
            int n = 0;
            // Rows are paired only up to the shorter list, and columns are counted from the
            // original row. For example, 3 original rows of 2 columns and 4 result rows give q =
            // 0..2 and n = 6. The fourth result row is skipped, and canChart becomes true because
            // 4 > 3. Each result row needs at least as many columns as its original row.
            for (int q = 0; q < t.myList_OriginalData.Count && q < t.myList_Results.Count; q++)
            {
                for (int c = 0; c < t.myList_OriginalData[q].Length; c++, n++)
                    sum += Math.Abs(t.myList_OriginalData[q][c] - t.myList_Results[q][c]);
            }
            // If no row pairs exist, n is 0 and the double division 0/0 gives NaN, which is then
            // shown as the error.
            double error = sum / n;
            setText5(error + "");
            output.appendLine("Error: " + error);
            canChart = t.myList_Results.Count > t.myList_OriginalData.Count;
        }

        private void setTrainingFile()
        {
            // Both predictors read the same file. The sequence predictor needs it to build
            // windows, and the main one needs it to train.
            predictor.x.setTrainingFile(textBox1.Text);
            sequencePredictor.x.setTrainingFile(textBox1.Text);
        }

        /// <summary>
        /// linear0_exp1 keeps the mode of the last training that worked.
        /// </summary>
        private void trainingDone(bool trained, int linear0_exp1)
        {
            if (trained)
            {
                guiParameters.linear0_exp1 = linear0_exp1;
                output.appendLine("Training done: " + textBox1.Text);
            }
            else
                output.appendLine("Training fails! Cannot read " + (Predictor.W + 1) + " or more records from the data file '" + textBox1.Text + "'.");
        }

        private void linearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTrainingFile();
            bool trained;
            // bm_mode 1 is the "+" radio button and 2 is "-". int0_real1 0 is Integer and 1 is
            // Real. For example, "-" with Real (2, 1) fails the first three tests and trains
            // MinusReal.
            if (guiParameters.bm_mode == 1 && guiParameters.int0_real1 == 0)
                trained = predictor.predictorBinaryLinearPlusInt_Train();
            else if (guiParameters.bm_mode == 2 && guiParameters.int0_real1 == 0)
                trained = predictor.predictorBinaryLinearMinusInt_Train();
            else if (guiParameters.bm_mode == 1)
                trained = predictor.predictorBinaryLinearPlusReal_Train();
            else
                trained = predictor.predictorBinaryLinearMinusReal_Train();
            trainingDone(trained, 0);
        }

        private void exponentialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTrainingFile();
            // Exponential training looks only at the +/- mode; the Integer/Real choice is not
            // consulted here.
            if (guiParameters.bm_mode == 1)
                trainingDone(predictor.predictorBinaryExpPlus_Train(), 1);
            else
                trainingDone(predictor.predictorBinaryExpMinus_Train(), 1);
        }

        private void linearHistory1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.linear_history_1prediction();
        }

        private void linearNoHistory1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.linear_Nohistory_1prediction();
        }

        private void linearHistory10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.linear_history_10prediction();
        }

        private void linearNoHistory10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.linear_Nohistory_10prediction();
        }

        private void expHistory1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.exp_history_1prediction();
        }

        private void expNoHistory1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.exp_Nohistory_1prediction();
        }

        private void expHistory10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.exp_history_10prediction();
        }

        private void expNoHistory10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainMenuToAPI.exp_Nohistory_10prediction();
        }

        private void largeChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a separate chart window, so several can be open at once.
            new Form3(this).Show();
        }

        private void exponentialPlusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the sequence predictor is pointed at the current file; predictor keeps whatever
            // file it was last trained on.
            sequencePredictor.x.setTrainingFile(textBox1.Text);
            // The test runs on a thread-pool thread, so its output reaches the pane only through
            // the BeginInvoke path.
            ThreadPool.QueueUserWorkItem(myThread1.startExpTestPlus);
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // This handler fires both when radioButton1 is checked and when it is unchecked.
            // Because the two buttons share a group, any switch between + and - is recorded.
            guiParameters.bm_mode = radioButton1.Checked ? 1 : 2;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            guiParameters.int0_real1 = radioButton3.Checked ? 0 : 1;
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            guiParameters.max0_avg1 = radioButton5.Checked ? 0 : 1;
        }
    }
}
