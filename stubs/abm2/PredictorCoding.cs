// Stand-in for the predictor engine library (abm2): encodes records into the patterns that a
// predictor recognises, and decodes them. A value is a level 0..15 of the range min..max, written
// as 16 characters: the first `level` of them '1' and the rest '0' for bm_mode 1 (Plus), the
// other way round for bm_mode 2 (Minus). A pattern is a window's records (slots) one after
// another, then a blank slot (level 0) for the record to be predicted.
using System;
using System.Collections.Generic;
using System.Linq;

namespace abm2
{
    public class PredictorCoding
    {
        private const int Levels = 16;
        private readonly PredictorState x;
        private double max;
        private double min;
        internal double[] current;

        internal PredictorCoding(PredictorState state)
        {
            x = state;
        }

        public double getMax() { return max; }
        public double getMin() { return min; }
        public void setMax(double value) { max = value; }
        public void setMin(double value) { min = value; }

        /// <summary>
        /// One pattern a window of W records of the data file, windows starting at 0..N-W.
        /// </summary>
        public List<string> predictorEncodeBinaryLinearList_Neural(double max, double min, int bm_mode)
        {
            setMax(max);
            setMin(min);
            return encodeWindows(x.readRecords(), Predictor.W, bm_mode);
        }

        /// <summary>
        /// One pattern a window of W records of the data file, as its W-1 ratios.
        /// </summary>
        public List<string> predictorEncodeBinaryExpList_Neural(double max, double min, int bm_mode)
        {
            setMax(max);
            setMin(min);
            return encodeWindows(ratios(x.readRecords()), Predictor.W - 1, bm_mode);
        }

        /// <summary>
        /// The records that follow a full window: W..N-1.
        /// </summary>
        public List<double[]> predictorEncodeBinaryLinearList_Original()
        {
            return x.readRecords().Skip(Predictor.W).ToList();
        }

        /// <summary>
        /// The last W records, the window that the forecasts start from.
        /// </summary>
        public List<double[]> predictorEncodeBinaryLinearList_Original_Reco()
        {
            List<double[]> records = x.readRecords();
            return records.Skip(Math.Max(0, records.Count - Predictor.W)).ToList();
        }

        public List<double[]> predictorEncodeBinaryExpList_Original_Reco()
        {
            return predictorEncodeBinaryLinearList_Original_Reco();
        }

        /// <summary>
        /// values holds records-1 records of perRecord values.
        /// </summary>
        public string predictorEncodeBinaryLinearString_Neural(double[] values, int bm_mode, int records, int perRecord)
        {
            return encode(values.Take((records - 1) * perRecord), bm_mode) + blank(perRecord, bm_mode);
        }

        /// <summary>
        /// values holds `records` records of perRecord values, encoded as their records-1 ratios.
        /// </summary>
        public string predictorEncodeBinaryExpString_Neural(double[] values, int bm_mode, int records, int perRecord)
        {
            List<double[]> rows = new List<double[]>();
            for (int r = 0; r < records; r++)
                rows.Add(values.Skip(r * perRecord).Take(perRecord).ToArray());
            return encode(flatten(ratios(rows)), bm_mode) + blank(perRecord, bm_mode);
        }

        /// <summary>
        /// The record that exponential forecasts multiply by the predicted ratios.
        /// </summary>
        public void predictorDecodeBinaryExpSetCurrentRecord(double[] record)
        {
            current = record;
        }

        internal int level(double value)
        {
            if (max == min)
                return 0;
            int l = (int)Math.Round((value - min) / (max - min) * (Levels - 1));
            return Math.Max(0, Math.Min(Levels - 1, l));
        }

        private string encode(IEnumerable<double> values, int bm_mode)
        {
            return string.Concat(values.Select(v => code(level(v), bm_mode)));
        }

        /// <summary>
        /// The slot of the record to be predicted.
        /// </summary>
        private static string blank(int perRecord, int bm_mode)
        {
            return string.Concat(Enumerable.Repeat(code(0, bm_mode), perRecord));
        }

        private static string code(int level, int bm_mode)
        {
            char one = bm_mode == 2 ? '0' : '1';
            char zero = bm_mode == 2 ? '1' : '0';
            return new string(one, level) + new string(zero, Levels - level);
        }

        /// <summary>
        /// The level of each value of a pattern; null when its length is not whole values.
        /// </summary>
        internal static int[] decode(string pattern, bool minus)
        {
            if (pattern.Length == 0 || pattern.Length % Levels != 0)
                return null;
            char one = minus ? '0' : '1';
            int[] levels = new int[pattern.Length / Levels];
            for (int i = 0; i < levels.Length; i++)
                levels[i] = pattern.Substring(i * Levels, Levels).Count(ch => ch == one);
            return levels;
        }

        private List<string> encodeWindows(List<double[]> rows, int length, int bm_mode)
        {
            List<string> patterns = new List<string>();
            for (int i = 0; i + length <= rows.Count; i++)
                patterns.Add(encode(flatten(rows.GetRange(i, length)), bm_mode) + blank(rows[i].Length, bm_mode));
            return patterns;
        }

        /// <summary>
        /// Each record divided column by column by the record before it (1 where that one is 0).
        /// </summary>
        internal static List<double[]> ratios(List<double[]> records)
        {
            List<double[]> list = new List<double[]>();
            for (int i = 1; i < records.Count; i++)
                list.Add(records[i].Select((v, c) => records[i - 1][c] == 0 ? 1 : v / records[i - 1][c]).ToArray());
            return list;
        }

        internal static double[] flatten(List<double[]> rows)
        {
            return rows.SelectMany(r => r).ToArray();
        }
    }
}
