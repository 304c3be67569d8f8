/*
 * Draws one column of original and forecast values from the main form's worker results on a single
 * chart when the form loads. The constructor keeps the main form, and Form3_Load reads its
 * canChart flag and guiParameters to pick one of four routines: single-step or ten-step data,
 * linear or exponential layout. Each routine validates the column number typed in the main form's
 * textBox4, clears both series, and plots each row of myList_OriginalData beside the same row of
 * myList_Results. It then adds the forecast rows that run past the original data.
 */
using System;
using System.Windows.Forms;

namespace Predictor1
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Main form whose worker objects, flags, textBox4 and output log every chart routine
        /// reads.
        /// </summary>
        private Form1 f;

        public Form3(Form1 f1)
        {
            InitializeComponent();
            f = f1;
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If predict1_0_predict10_1 is neither 0 nor 1, no routine runs and the chart stays empty;
        /// any nonzero linear0_exp1 selects the exponential layout.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            // While canChart is false nothing is plotted and the message goes to the main form's
            // log instead.
            if (f.canChart == false)
            {
                f.output.appendLine("No Data!");
                return;
            }

            if (f.guiParameters.predict1_0_predict10_1 == 0)
            {
                if(f.guiParameters.linear0_exp1 == 0) linearChart1();
                else expChart1();
            }

            if (f.guiParameters.predict1_0_predict10_1 == 1)
            {
                if (f.guiParameters.linear0_exp1 == 0) linearChart10();
                else expChart10();
            }
        }

        private void expChart1 ()
        {
            // The valid column range comes from the width of the first original row. A number
            // out of that range gets the same message as one that does not parse.
            int columnCount = f.myThread1.myList_OriginalData[0].Length;
            int chartColumn = 0;

            // Any parse failure or out-of-range value ends the routine with both series untouched;
            // with 6 columns, "6" and "x" both log the message naming 0 to 5.
            try { chartColumn = int.Parse(f.textBox4.Text); if (chartColumn < 0 || chartColumn >= columnCount) throw new ArgumentOutOfRangeException(); }
            catch { f.output.appendLine("Invalid char number.\nPlease enter a number between 0 and " + (columnCount - 1)); return; }
            

            // Both series are emptied before plotting, so each call shows only the chosen column.
            chart1.Series["Original"].Points.Clear();
            chart1.Series["Forecast"].Points.Clear();

            int q;
            for (q = 0; q < f.myThread1.myList_OriginalData.Count; q++)
            {
                if (q > 0)
                {
                    // X values are the row index as a string, so the chart places points as
                    // category labels in the order they are added.
                    chart1.Series["Original"].Points.AddXY(q + "", f.myThread1.myList_OriginalData[q][chartColumn]);
                    chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread1.myList_Results[q][chartColumn]);
                }

                // Row 0 is never plotted: point 0 repeats row 1, so the first two points of each
                // series carry the same values and the lists need at least two rows. With 4
                // original rows, points 0–3 show rows 1, 1, 2, 3.
                if (q == 0)
                {
                  //display two time
                  
                    chart1.Series["Original"].Points.AddXY(q + "", f.myThread1.myList_OriginalData[1][chartColumn]);
                    chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread1.myList_Results[1][chartColumn]);
                }
            }

             // One forecast point past the original data comes from myList_Results[Count], so the
             // results list must hold at least one more row than the original list. With 4
             // original rows, Forecast gets x 0–4 while Original stops at 3.
             q = f.myThread1.myList_OriginalData.Count;
             chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread1.myList_Results[q][chartColumn]);
        }

        private void expChart10()
        {
            // Same steps as expChart1, but over myThread10's lists.
            int columnCount = f.myThread10.myList_OriginalData[0].Length;
            int chartColumn = 0;

            try { chartColumn = int.Parse(f.textBox4.Text); if (chartColumn < 0 || chartColumn >= columnCount) throw new ArgumentOutOfRangeException(); }
            catch { f.output.appendLine("Invalid char number.\nPlease enter a number between 0 and " + (columnCount - 1)); return; }
            chart1.Series["Original"].Points.Clear();
            chart1.Series["Forecast"].Points.Clear();


            int q;
            for(q=0; q<f.myThread10.myList_OriginalData.Count; q++)
            {
                if (q > 0)
                {
                    chart1.Series["Original"].Points.AddXY(q + "", f.myThread10.myList_OriginalData[q][chartColumn]);
                    chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread10.myList_Results[q][chartColumn]);
                }

                if (q == 0)
                {
                    //display two time

                    chart1.Series["Original"].Points.AddXY(q + "", f.myThread10.myList_OriginalData[1][chartColumn]);
                    chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread10.myList_Results[1][chartColumn]);
                }
            }

            // Every results row from the original count to the end of myList_Results becomes an
            // extra forecast point. With 5 original and 15 result rows, Forecast runs x 0–14 and
            // Original x 0–4; if the results are no longer than the original data, nothing is
            // added.
            q = f.myThread10.myList_OriginalData.Count;
            for (; q < f.myThread10.myList_Results.Count; q++)
            {
                chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread10.myList_Results[q][chartColumn]);
            }
        }



        private void linearChart1()
        {
            int columnCount = f.myThread1.myList_OriginalData[0].Length;
            int chartColumn = 0;

            try { chartColumn = int.Parse(f.textBox4.Text); if (chartColumn < 0 || chartColumn >= columnCount) throw new ArgumentOutOfRangeException(); }
            catch { f.output.appendLine("Invalid char number.\nPlease enter a number between 0 and " + (columnCount - 1)); return; }

            
            chart1.Series["Original"].Points.Clear();
            chart1.Series["Forecast"].Points.Clear();

            int q;
            // Unlike the exponential routines, row 0 is plotted as is, so point q shows row q in
            // both series.
            for (q = 0; q < f.myThread1.myList_OriginalData.Count; q++)
            {
                chart1.Series["Original"].Points.AddXY(q + "", f.myThread1.myList_OriginalData[q][chartColumn]);
                chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread1.myList_Results[q][chartColumn]);
            }

            // As in expChart1, exactly one extra forecast point is read, so myList_Results needs
            // Count + 1 rows.
            q = f.myThread1.myList_OriginalData.Count;
            chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread1.myList_Results[q][chartColumn]);
        }


        private void linearChart10()
        {
            int columnCount = f.myThread10.myList_OriginalData[0].Length;
            int chartColumn = 0;

            try { chartColumn = int.Parse(f.textBox4.Text); if (chartColumn < 0 || chartColumn >= columnCount) throw new ArgumentOutOfRangeException(); }
            catch { f.output.appendLine("Invalid char number.\nPlease enter a number between 0 and " + (columnCount - 1)); return; }

            chart1.Series["Original"].Points.Clear();
            chart1.Series["Forecast"].Points.Clear();

            int q;

            for (q = 0; q < f.myThread10.myList_OriginalData.Count; q++)
            {
                chart1.Series["Original"].Points.AddXY(q + "", f.myThread10.myList_OriginalData[q][chartColumn]);
                chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread10.myList_Results[q][chartColumn]);
            }

            // Same tail as expChart10: all results rows beyond the original count are appended to
            // Forecast only.
            q = f.myThread10.myList_OriginalData.Count;
            for (; q < f.myThread10.myList_Results.Count; q++)
            {
                chart1.Series["Forecast"].Points.AddXY(q + "", f.myThread10.myList_Results[q][chartColumn]);
            }
        }





    }
}
