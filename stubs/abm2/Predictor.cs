// Stand-in for the predictor engine library (abm2), which can't be had here: a small working
// replacement with only the members that Predictor1 calls. It stores every window of W records
// of a data file with the record after it, and forecasts from the closest stored window.
using System;
using System.Collections.Generic;
using System.Linq;

namespace abm2
{
    /// <summary>
    /// A predictor: x holds its state and files, y encodes and decodes its patterns.
    /// </summary>
    public class Predictor
    {
        /// <summary>
        /// Records in a window.
        /// </summary>
        public const int W = 3;

        public readonly PredictorState x = new PredictorState();
        public readonly PredictorCoding y;
        private readonly Action<string> output;

        /// <summary>
        /// output receives the records that the predictions print.
        /// </summary>
        public Predictor(Action<string> output)
        {
            this.output = output;
            y = new PredictorCoding(x);
        }

        public bool predictorBinaryLinearPlusInt_Train() { return train(false); }
        public bool predictorBinaryLinearMinusInt_Train() { return train(false); }
        public bool predictorBinaryLinearPlusReal_Train() { return train(false); }
        public bool predictorBinaryLinearMinusReal_Train() { return train(false); }
        public bool predictorBinaryExpPlus_Train() { return train(true); }
        public bool predictorBinaryExpMinus_Train() { return train(true); }

        public double[] predictorBinaryLinearPlusInt_PredictMaxAvg(bool print, int max0_avg1) { return predictFile(print, max0_avg1, false, false, true); }
        public double[] predictorBinaryLinearMinusInt_PredictMaxAvg(bool print, int max0_avg1) { return predictFile(print, max0_avg1, false, true, true); }
        public double[] predictorBinaryLinearPlusReal_PredictMaxAvg(bool print, int max0_avg1) { return predictFile(print, max0_avg1, false, false, false); }
        public double[] predictorBinaryLinearMinusReal_PredictMaxAvg(bool print, int max0_avg1) { return predictFile(print, max0_avg1, false, true, false); }
        public double[] predictorBinaryExpPlus_PredictMaxAvg(bool print, int max0_avg1) { return predictFile(print, max0_avg1, true, false, false); }
        public double[] predictorBinaryExpMinus_PredictMaxAvg(bool print, int max0_avg1) { return predictFile(print, max0_avg1, true, true, false); }

        public double[] predictorBinaryLinearPlusInt_Predict(bool print) { return predictLast(print, false, false, true); }
        public double[] predictorBinaryLinearMinusInt_Predict(bool print) { return predictLast(print, false, true, true); }
        public double[] predictorBinaryLinearPlusReal_Predict(bool print) { return predictLast(print, false, false, false); }
        public double[] predictorBinaryLinearMinusReal_Predict(bool print) { return predictLast(print, false, true, false); }
        public double[] predictorBinaryExpPlus_Predict(bool print) { return predictLast(print, true, false, false); }
        public double[] predictorBinaryExpMinus_Predict(bool print) { return predictLast(print, true, true, false); }

        /// <summary>
        /// Linear windows are W records; exponential ones are the W-1 ratios of W records. The
        /// range of the scaling comes from the values that the windows hold. Fewer than W+1
        /// records, or a file that can't be read, leave the predictor untrained.
        /// </summary>
        private bool train(bool exp)
        {
            x.trained = false;
            List<double[]> records = x.readRecords();
            if (records.Count < W + 1)
                return false;

            List<double[]> rows = exp ? PredictorCoding.ratios(records) : records;
            int length = exp ? W - 1 : W;
            y.setMin(rows.Min(r => r.Min()));
            y.setMax(rows.Max(r => r.Max()));
            x.windows = new List<double[]>();
            x.targets = new List<double[]>();
            for (int i = 0; i + length < rows.Count; i++)
            {
                x.windows.Add(PredictorCoding.flatten(rows.GetRange(i, length)));
                x.targets.Add(rows[i + length]);
            }
            y.predictorDecodeBinaryExpSetCurrentRecord(records[records.Count - 1]);
            x.trained = true;
            return true;
        }

        /// <summary>
        /// The pattern is the last non-empty line of the recognition file.
        /// </summary>
        private double[] predictFile(bool print, int max0_avg1, bool exp, bool minus, bool round)
        {
            if (!x.trained)
                return null;
            string pattern = System.IO.File.ReadAllLines(x.getRecognitionFile()).LastOrDefault(l => l.Trim().Length > 0);
            return predict(pattern == null ? "" : pattern.Trim(), max0_avg1, exp, minus, round, print);
        }

        /// <summary>
        /// Forecasts the record after the last W records of the data file; exponential forecasts
        /// start from the last record.
        /// </summary>
        private double[] predictLast(bool print, bool exp, bool minus, bool round)
        {
            if (!x.trained)
                return null;
            List<double[]> records = x.readRecords();
            double[] last = PredictorCoding.flatten(records.GetRange(records.Count - W, W));
            int bm_mode = minus ? 2 : 1;
            string pattern;
            if (exp)
            {
                y.predictorDecodeBinaryExpSetCurrentRecord(records[records.Count - 1]);
                pattern = y.predictorEncodeBinaryExpString_Neural(last, bm_mode, W, records[0].Length);
            }
            else
                pattern = y.predictorEncodeBinaryLinearString_Neural(last, bm_mode, W + 1, records[0].Length);
            return predict(pattern, 0, exp, minus, round, print);
        }

        /// <summary>
        /// max0_avg1 0 takes the target of the closest window (the first one on a tie), 1 the mean
        /// of the targets of the three closest. Null when the pattern doesn't fit the windows.
        /// </summary>
        private double[] predict(string pattern, int max0_avg1, bool exp, bool minus, bool round, bool print)
        {
            int[] levels = PredictorCoding.decode(pattern, minus);
            int columns = x.targets[0].Length;
            if (levels == null || levels.Length != x.windows[0].Length + columns)
                return null;

            List<int> closest = Enumerable.Range(0, x.windows.Count)
                .OrderBy(w => x.windows[w].Select((v, k) => Math.Abs(y.level(v) - levels[k])).Sum())
                .Take(max0_avg1 == 0 ? 1 : 3).ToList();
            double[] result = new double[columns];
            for (int c = 0; c < columns; c++)
            {
                result[c] = closest.Average(w => x.targets[w][c]);
                if (exp)
                    result[c] *= y.current[c];
                if (round)
                    result[c] = Math.Round(result[c]);
            }
            if (print)
                output(string.Join("\t", result));
            return result;
        }
    }
}
