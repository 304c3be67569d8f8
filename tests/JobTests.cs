/*
 * Runs each Train, Predict, Test and Chart menu job of the main window on the eight-record file
 * from Ui, then checks the lists, output pane, error box (textBox5) and charts that the job
 * leaves. Most tests train first and then predict. For history runs, a test pumps messages until
 * canChart turns true before it reads myThread1 or myThread10. Without history, a test reads the
 * printed forecasts from the pane instead. The two helpers at the end find the newest chart window
 * and close all of them.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Predictor1.Tests
{
    /// <summary>
    /// One test a job of the main window, on the tests' own data file (Ui.Records).
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Five windows of three records fit in eight records, so the originals are records 3..7.
        /// Each window is at distance zero from itself, so those five forecasts equal the originals
        /// and the error box reads 0.
        /// </summary>
        [Fact]
        public void LinearHistory1ForecastsEveryRecordAfterAWindowAndOnePastTheData()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Linear");
                Ui.click(f, "Predict", "Linear, History, 1 Prediction");
                Ui.waitFor(() => f.canChart);

                Assert.Equal(Ui.Records.Skip(3), f.myThread1.myList_OriginalData);
                Assert.Equal(f.myThread1.myList_OriginalData, f.myThread1.myList_Results.Take(5));
                // On the 10..100 range, the last window (30,80),(37,85),(45,75) has levels
                // 3,12,4,12,6,11. It lies at distance 6 from the window that starts at (24,90),
                // whose target is (45,75); the next closest is at 8.
                Assert.Equal(new double[] { 45, 75 }, f.myThread1.myList_Results[5]);
                Assert.Equal("0", f.Controls["textBox5"].Text);
            }
        }

        /// <summary>
        /// Five history rows plus ten forecasts past the data give fifteen results. The first step
        /// past the data must match the one-prediction run.
        /// </summary>
        [Fact]
        public void LinearHistory10AddsTenForecastsPastTheData()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Linear");
                Ui.click(f, "Predict", "Linear, History, 10 Predictions");
                Ui.waitFor(() => f.canChart);

                Assert.Equal(f.myThread10.myList_OriginalData, f.myThread10.myList_Results.Take(5));
                Assert.Equal(15, f.myThread10.myList_Results.Count);
                Assert.Equal(new double[] { 45, 75 }, f.myThread10.myList_Results[5]);
                Assert.Equal("0", f.Controls["textBox5"].Text);
            }
        }

        /// <summary>
        /// Only the pane is checked here: its last line is the forecast record, joined by tabs.
        /// </summary>
        [Fact]
        public void LinearNoHistory1PrintsTheForecast()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Linear");
                Ui.click(f, "Predict", "Linear, No History, 1 Prediction");

                Assert.EndsWith("45\t75\n", Ui.output(f));
            }
        }

        /// <summary>
        /// The first of the ten printed forecasts must equal the single linear forecast past the
        /// data.
        /// </summary>
        [Fact]
        public void LinearNoHistory10PrintsTenForecasts()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Linear");
                Ui.click(f, "Predict", "Linear, No History, 10 Predictions");

                Assert.Equal(new double[] { 45, 75 }, Ui.tenForecasts(f)[0]);
            }
        }

        /// <summary>
        /// Exponential windows are two rows of ratios between consecutive records. Each forecast is
        /// a predicted ratio times the record before it, so steps 1..4 land exactly on the
        /// originals and only step 0 adds to the error.
        /// </summary>
        [Fact]
        public void ExponentialHistory1MultipliesThePreviousRecordByThePredictedRatio()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Exponential");
                Ui.click(f, "Predict", "Exponential, History, 1 Prediction");
                Ui.waitFor(() => f.canChart);

                Assert.Equal(Ui.Records.Skip(3), f.myThread1.myList_OriginalData);
                Assert.Equal(6, f.myThread1.myList_Results.Count);
                for (int q = 1; q < 5; q++)
                    Assert.Equal(f.myThread1.myList_OriginalData[q][0], f.myThread1.myList_Results[q][0], 6);
                // Step 0 has no record before it and starts from original row 0 (19, 85).
                double error = (19 * 19 / 15.0 - 19 + 85 - 85 * 85 / 95.0) / 10;
                // The box holds the mean absolute difference over five steps of two columns, hence
                // the division by 10. Step 0 forecasts 19*19/15 and 85*85/95 against 19 and 85.
                Assert.Equal(error, double.Parse(f.Controls["textBox5"].Text), 6);
            }
        }

        [Fact]
        public void ExponentialHistory10KeepsAGrowingColumnGrowing()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Exponential");
                Ui.click(f, "Predict", "Exponential, History, 10 Predictions");
                Ui.waitFor(() => f.canChart);

                // Results 4..14 are the last history row (45,75) followed by ten steps. Every
                // column-0 ratio in the data lies between 1.2 and 1.27, so each step must exceed
                // the one before it.
                double[] column0 = f.myThread10.myList_Results.Skip(4).Select(r => r[0]).ToArray();
                Assert.Equal(11, column0.Length);
                Assert.Equal(45, column0[0], 6);
                for (int b = 1; b < column0.Length; b++)
                    Assert.True(column0[b] > column0[b - 1]);
            }
        }

        [Fact]
        public void ExponentialNoHistory1PrintsTheLastRecordTimesThePredictedRatio()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Exponential");
                Ui.click(f, "Predict", "Exponential, No History, 1 Prediction");

                double[] forecast = Ui.output(f).TrimEnd('\n').Split('\n').Last().Split('\t').Select(double.Parse).ToArray();
                // The last two ratio rows (37/30, 85/80 and 45/37, 75/85) have levels 14,7,13,0.
                // That is distance 2 from both the window of ratios 15/12, 19/15 and the window of
                // 24/19, 30/24. OrderBy keeps the earlier window on the tie, so its next ratio,
                // 24/19 and 90/85, multiplies the last record (45,75).
                Assert.Equal(45 * 24 / 19.0, forecast[0], 6);
                Assert.Equal(75 * 90 / 85.0, forecast[1], 6);
            }
        }

        [Fact]
        public void ExponentialNoHistory10PrintsTenGrowingForecasts()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Exponential");
                Ui.click(f, "Predict", "Exponential, No History, 10 Predictions");

                double[][] forecasts = Ui.tenForecasts(f);
                Assert.Equal(45 * 24 / 19.0, forecasts[0][0], 2);
                for (int b = 1; b < 10; b++)
                    Assert.True(forecasts[b][0] > forecasts[b - 1][0]);
            }
        }

        [Fact]
        public void EveryForecastAsksForTrainingFirst()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                ToolStripMenuItem predict = f.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Predict");
                foreach (ToolStripMenuItem item in predict.DropDownItems)
                    item.PerformClick();

                // The Predict menu has eight items. Untrained, each one prints the warning once
                // and fills no results list.
                Assert.Equal(8, Ui.output(f).Split('\n').Count(l => l == "Please train first!"));
                Assert.Null(f.myThread1.myList_Results);
            }
        }

        /// <summary>
        /// The column typed in textBox4 must be 0 or 1 for the two data columns. Column 1 draws the
        /// originals 85,90,80,85,75, and the forecast series adds 75 past the data.
        /// </summary>
        [Fact]
        public void LargeChartDrawsTheColumnOfAHistoryRun()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Chart", "Large Chart");
                Assert.Contains("No Data!", Ui.output(f));

                Ui.click(f, "Train", "Linear");
                Ui.click(f, "Predict", "Linear, History, 1 Prediction");
                Ui.waitFor(() => f.canChart);
                f.textBox4.Text = "1";
                Ui.click(f, "Chart", "Large Chart");
                Chart chart = lastChart();
                Assert.Equal(new double[] { 85, 90, 80, 85, 75 }, chart.Series["Original"].Points.Select(p => p.YValues[0]));
                Assert.Equal(new double[] { 85, 90, 80, 85, 75, 75 }, chart.Series["Forecast"].Points.Select(p => p.YValues[0]));

                f.textBox4.Text = "";
                Ui.click(f, "Chart", "Large Chart");
                Assert.Contains("Invalid char number.\nPlease enter a number between 0 and 1", Ui.output(f));

                // Clearing the pane keeps the first refusal message from satisfying the second
                // check.
                f.Controls["richTextBox1"].Text = "";
                f.textBox4.Text = "2";
                Ui.click(f, "Chart", "Large Chart");
                Assert.Contains("Invalid char number.\nPlease enter a number between 0 and 1", Ui.output(f));
                closeCharts();
            }
        }

        [Fact]
        public void TestItemPrintsTheExponentialWindowsOfTheDataFile()
        {
            using (Form1 f = Ui.open(Ui.DataFile))
            {
                Ui.click(f, "Train", "Exponential");
                Ui.click(f, "Test", "Exponential Plus");

                // Six windows of two ratio records and a blank record, two values of 16 characters each.
                Ui.waitFor(() => Ui.output(f).Split('\n').Count(l => l.Length == 96) == 6);
                string[] lines = Ui.output(f).Split('\n');
                Assert.Equal(new[] { "6", "5" }, lines.SkipWhile(l => l != "6").Take(2));
                // Plus mode writes level 0 as sixteen '0' characters per value, so the blank slot
                // of two values makes every pattern end in 32 zeros.
                Assert.All(lines.Where(l => l.Length == 96), l => Assert.EndsWith(new string('0', 32), l));
            }
        }

        /// <summary>
        /// Takes the last Form3 in Application.OpenForms and its one Chart control; Single throws
        /// if the form holds none or several.
        /// </summary>
        internal static Chart lastChart()
        {
            return Application.OpenForms.OfType<Form3>().Last().Controls.OfType<Chart>().Single();
        }

        /// <summary>
        /// The open charts are copied first because closing one removes it from
        /// Application.OpenForms, which is being enumerated.
        /// </summary>
        internal static void closeCharts()
        {
            foreach (Form3 chart in Application.OpenForms.OfType<Form3>().ToList())
                chart.Close();
        }
    }
}
