/*
 * Prints an array of doubles to the form's output box as one tab-separated row ending with a line
 * break, either with fixed formatting or as raw default text.
 */
using System;

namespace Predictor1
{
    internal class Helper
    {
        private Form1 f;   //gui
        public Helper(Form1 f1)
        {
            f = f1;
        }

        internal void printDArray(double[] dArrayResults)
        {
            for (int a = 0; a < dArrayResults.Length; a++ )
            {
                // The "#,#.00" format adds group separators and exactly two decimals, so 1234.5
                // prints as "1,234.50".
                f.output.appendText(String.Format("{0:#,#.00}", dArrayResults[a]) + "\t");
            }
            f.output.appendLine("");

        }

        internal void printDArray_Noformat(double[] dArrayResults)
        {
            for (int a = 0; a < dArrayResults.Length; a++)
            {
                f.output.appendText(dArrayResults[a] + "\t");
            }
            f.output.appendLine("");

        }
    }
}
