/*
 * Checks the checks that guard the jobs: training that fails, a forecast asked for in the mode the
 * model wasn't trained in, the Minus, Real and Average options, and how the exponential chart is
 * laid out. Each test drives a fresh form through Ui. It then reads the pane, the predictor's
 * trained flag and guiParameters.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Predictor1.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on: training, the trained mode, the options and
    /// the exponential charts.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// This is three failures in a row. An empty name and a missing file both read as no
        /// records. The four-line file holds only three records once its blank line is skipped, one
        /// short of the W+1 = 4 that training needs. The mode stays linear (0) until a training
        /// succeeds.
        /// </summary>
        [Fact]
        public void TrainingReportsAFileItCannotUseAndLeavesThePredictorUntrained()
        {
            string threeRecords = Path.GetTempFileName();
            File.WriteAllLines(threeRecords, new[] { "1 2", "", "3 4", "5 6" });
            using (Form1 f = Ui.open(""))
            {
                Ui.click(f, "Train", "Linear");
                f.Controls["textBox1"].Text = threeRecords + ".missing";
                Ui.click(f, "Train", "Exponential");
                f.Controls["textBox1"].Text = threeRecords;
                Ui.click(f, "Train", "Exponential");

                Assert.Equal(3, Ui.output(f).Split('\n').Count(l => l.StartsWith("Training fails!")));
                Assert.False(f.predictor.x.isTrained());
                Assert.Equal(0, f.guiParameters.linear0_exp1);

                f.Controls["textBox1"].Text = Ui.DataFile;
                Ui.click(f, "Train", "Exponential");
                Assert.True(f.predictor.x.isTrained());
                Assert.Equal(1, f.guiParameters.linear0_exp1);
            }
            File.Delete(threeRecords);
        }

        /// <summary>
        /// Each mismatch prints its own message. The linear retrain in between must succeed before
        /// the exponential request is refused, so neither results list is ever filled.
        /// </summary>
        [Fact]
        public void ForecastsRefuseAModelTrainedInTheOtherMode()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Exponential");
                Ui.click(f, "Predict", "Linear, History, 1 Prediction");
                Ui.click(f, "Predict", "Linear, No History, 10 Predictions");
                Ui.click(f, "Train", "Linear");
                Ui.click(f, "Predict", "Exponential, History, 10 Predictions");

                Assert.EndsWith("Please train using liner option!\nPlease Liner train first!\nTraining done: " + Ui.DataFile
                    + "\nPlease Exponential Train first!\n", Ui.output(f));
                Assert.Null(f.myThread1.myList_Results);
                Assert.Null(f.myThread10.myList_Results);
            }
        }

        [Fact]
        public void MinusRealAverageForecastsTheMeanOfTheThreeClosestWindows()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.check(f, "radioButton2");
                Ui.check(f, "radioButton4");
                Ui.check(f, "radioButton6");
                Ui.click(f, "Train", "Linear");
                Ui.click(f, "Predict", "Linear, History, 1 Prediction");
                Ui.waitFor(() => f.canChart);

                // Window 0 is closest to itself, then to windows 1 and 2: targets 19, 24 and 30.
                Assert.Equal(new[] { 2, 1, 1 }, new[] { f.guiParameters.bm_mode, f.guiParameters.int0_real1, f.guiParameters.max0_avg1 });
                Assert.Equal((19 + 24 + 30) / 3.0, f.myThread1.myList_Results[0][0], 6);
                Assert.Equal(85, f.myThread1.myList_Results[0][1], 6);
                Assert.NotEqual("0", f.Controls["textBox5"].Text);
            }
        }

        [Fact]
        public void ExponentialChartRepeatsRowOneAndDrawsTheTenStepTail()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Exponential");
                Ui.click(f, "Predict", "Exponential, History, 10 Predictions");
                Ui.waitFor(() => f.canChart);
                Ui.click(f, "Chart", "Large Chart");

                Chart chart = JobTests.lastChart();
                // The original series shows row 1 (24) in place of row 0 (19), then 30, 37 and 45.
                // The forecast series holds all fifteen results: five history steps and ten past
                // the data.
                Assert.Equal(new double[] { 24, 24, 30, 37, 45 }, chart.Series["Original"].Points.Select(p => p.YValues[0]));
                Assert.Equal(15, chart.Series["Forecast"].Points.Count);
                JobTests.closeCharts();
            }
        }
    }
}
