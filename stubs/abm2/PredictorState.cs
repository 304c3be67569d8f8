// Stand-in for the predictor engine library (abm2): the state and files of a predictor.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace abm2
{
    public class PredictorState
    {
        private string trainingFile;
        private readonly string recognitionFile = Path.Combine(Path.GetTempPath(), "abm2-" + Guid.NewGuid().ToString("N") + ".txt");
        internal bool trained;
        internal List<double[]> windows;
        internal List<double[]> targets;

        public void setTrainingFile(string file)
        {
            trainingFile = file;
        }

        public bool isTrained()
        {
            return trained;
        }

        /// <summary>
        /// The file that the patterns to recognise are written to; each predictor has its own.
        /// </summary>
        public string getRecognitionFile()
        {
            return recognitionFile;
        }

        /// <summary>
        /// One record a line, numbers separated by blanks, tabs or commas, blank lines skipped. A
        /// file that can't be read or parsed gives no records.
        /// </summary>
        internal List<double[]> readRecords()
        {
            List<double[]> records = new List<double[]>();
            try
            {
                foreach (string line in File.ReadAllLines(trainingFile))
                {
                    string[] values = line.Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (values.Length > 0)
                        records.Add(values.Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray());
                }
            }
            catch (Exception)
            {
                records.Clear();
            }
            return records;
        }
    }
}
