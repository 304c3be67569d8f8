/*
 * Runs the stages of one prediction pass against the Form1 held in f, reading f.guiParameters to
 * choose the linear or exp encoding, int or real values, mode 1 or 2, and max or average
 * prediction. The step methods report success as a bool and share results through fields:
 * step2_get01Strings fills myList_Neuraldata, step5c_recognition fills dArrayResults, and
 * step5e_PrintPredictedResults prints it. When no prediction was made,
 * step5e_PrintPredictedResults falls back to a row of myList_OriginalData. myList_OriginalData and
 * abmRecognitionTextList_Reco1 are read here but not assigned in this class.
 */
using abm2;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

// Namespace name must be distinct from the module (project) name,
// so let's use the solution name.
namespace Predictor1
{
    class MyThreadBase
    {
        /// <summary>
        /// Rows are indexed by step number i as row i-1, or row 0 when i is 0, so it needs at least
        /// i rows (one when i is 0).
        /// </summary>
        internal List<double[]> myList_OriginalData;
        internal List<string> myList_Neuraldata;
        internal List<double[]> myList_Results;
        /// <summary>
        /// Source of guiParameters, sequencePredictor, predictor, output and helper for every step.
        /// </summary>
        internal Form1 f;
        public int Predict10 = 10;

        public MyThreadBase(Form1 f1)
        {
            this.f = f1;
        }

        public bool step1_train()
        {
            return true;
        }

        /// <summary>
        /// Returns false and leaves myList_Neuraldata unchanged when linear0_exp1 is not 0 or 1, or
        /// in linear mode when int0_real1 is not 0 or 1; the int and real branches make the same
        /// linear encoding call.
        /// </summary>
        public bool step2_get01Strings()
        {
            if (f.guiParameters.linear0_exp1 == 0) // use linear
            {
                if (f.guiParameters.int0_real1 == 0) // use int
                {
                    this.myList_Neuraldata = null;
                    // The max and min of f.predictor.y bound the encoding, and bm_mode selects the
                    // '+' or '-' variant.
                    this.myList_Neuraldata = f.sequencePredictor.y.predictorEncodeBinaryLinearList_Neural(f.predictor.y.getMax(), f.predictor.y.getMin(), f.guiParameters.bm_mode);
                    return true;
                }
                if (f.guiParameters.int0_real1 == 1) // use real
                {
                    this.myList_Neuraldata = null;
                    this.myList_Neuraldata = f.sequencePredictor.y.predictorEncodeBinaryLinearList_Neural(f.predictor.y.getMax(), f.predictor.y.getMin(), f.guiParameters.bm_mode);
                    return true;
                }

                    return false;
            }
            else if (f.guiParameters.linear0_exp1 == 1) // use exp
            {
                this.myList_Neuraldata = null;
                this.myList_Neuraldata = f.sequencePredictor.y.predictorEncodeBinaryExpList_Neural(f.predictor.y.getMax(), f.predictor.y.getMin(), f.guiParameters.bm_mode);
                return true;
            }


            return false;
        }
        /// <summary>
        /// Gates diagnostic output in step4_init and step5b_WriteToFile.
        /// </summary>
        internal bool canPrint = false;
        /// <summary>
        /// With canPrint set, both lists must be non-null or the Count reads throw; the result list
        /// is then replaced by a new empty one.
        /// </summary>
        internal bool step4_init()
        {
            if (canPrint)
            {
                f.output.appendLine("Neural Forecast Data: " + this.myList_Neuraldata.Count);
                f.output.appendLine("Original Data: " + this.myList_OriginalData.Count);
            }

            this.myList_Results = null;
            this.myList_Results = new List<double[]>();
            return true;
        }


        /// <summary>
        /// This StreamWriter constructor overwrites the recognition file, so it holds only the
        /// latest record. For i = 3 and s = "0101" the file becomes "*", "3", "*", "0101", each
        /// followed by CRLF. Any exception is printed and reported as false.
        /// </summary>
        internal bool step5b_WriteToFile(string s, int i)
        {
            try
            {
                
                System.IO.StreamWriter oWrite = new System.IO.StreamWriter(f.predictor.x.getRecognitionFile());
                string myline = "*" + '\r' + "\n" + i + '\r' + "\n*" + '\r' + "\n" + s + '\r' + "\n";
                oWrite.Write(myline);
                oWrite.Close();

                if (canPrint)
                    f.output.appendLine(s + "\n");

                return true;

            }
            catch (Exception e)
            {
                f.output.appendText(e.ToString());
                return false;
            }
        }


        /// <summary>
        /// abmRecognitionTextList_Reco is filled by step2_getlastSliddingWindow;
        /// abmRecognitionTextList_Reco1 is flattened by getDouble1 and printed by printList1.
        /// </summary>
        internal List<double[]> abmRecognitionTextList_Reco = null;
        internal List<double[]> abmRecognitionTextList_Reco1 = null;
        /// <summary>
        /// bm_mode 1 selects the Plus predictor and 2 the Minus one, with max0_avg1 passed through.
        /// Any other mode, or parameters outside 0 and 1, return false with dArrayResults null,
        /// which step5e_PrintPredictedResults treats as no prediction.
        /// </summary>
        internal bool step5c_recognition(int i)
        {
            dArrayResults = null;
            if (f.guiParameters.linear0_exp1 == 0) // use linear
            {
                  if (f.guiParameters.int0_real1 == 0) // use int
                  {
                      if (f.guiParameters.bm_mode == 1)
                          dArrayResults = f.predictor.predictorBinaryLinearPlusInt_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                      else if (f.guiParameters.bm_mode == 2)
                          dArrayResults = f.predictor.predictorBinaryLinearMinusInt_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                      else
                          return false;
                      return true;
                  }
                  else if (f.guiParameters.int0_real1 == 1) // use real
                  {
                      if (f.guiParameters.bm_mode == 1)
                          dArrayResults = f.predictor.predictorBinaryLinearPlusReal_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                      else if (f.guiParameters.bm_mode == 2)
                          dArrayResults = f.predictor.predictorBinaryLinearMinusReal_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                      else
                          return false;
                      return true;
                  }
            }
            else if (f.guiParameters.linear0_exp1 == 1) // use exp
            {

                // For i = 5 this takes row 4; for i = 0 it reuses row 0 because there is no
                // earlier row.
                double[] saveArray;
                if (i == 0)
                    saveArray = myList_OriginalData[0];
                else
                    saveArray = myList_OriginalData[i - 1];

                // we have to use setCurrentRecord(); 
                // so the txn can be saved as current into Pub and Pri
                f.predictor.y.predictorDecodeBinaryExpSetCurrentRecord(saveArray);

                dArrayResults = null;
                if (f.guiParameters.bm_mode == 1)
                    dArrayResults = f.predictor.predictorBinaryExpPlus_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                else if (f.guiParameters.bm_mode == 2)
                    dArrayResults = f.predictor.predictorBinaryExpMinus_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                else
                    return false;
                return true;

            }

            return false;
        }

        /// <summary>
        /// Without a prediction the previous original row is printed instead: i = 3 prints row 2,
        /// and i = 0 prints row 0. Int mode prints without formatting; real mode uses printDArray.
        /// </summary>
        internal bool step5e_PrintPredictedResults(int i)
        {
            if (dArrayResults == null)
            {
                if (i > 0)
                {
                    dArrayResults = this.myList_OriginalData[i - 1];
                }
                else
                {
                    dArrayResults = this.myList_OriginalData[0];
                }
            }

            // Stores the same array reference, not a copy.
            olddArrayResults = dArrayResults;
            if (f.guiParameters.int0_real1 == 0)
                f.helper.printDArray_Noformat(dArrayResults);
            else
                f.helper.printDArray(dArrayResults);

            f.output.appendLine("");
            return true;
        }
        /// <summary>
        /// Written by step5c_recognition and read, or filled with a fallback row, by
        /// step5e_PrintPredictedResults.
        /// </summary>
        internal double[] dArrayResults = null;
        internal double[] olddArrayResults = null;
        /// <summary>
        /// A null or empty encoded list counts as failed training; only the message differs between
        /// modes. Parameters outside 0 and 1 return false silently.
        /// </summary>
        internal bool step2_getlastSliddingWindow()
        {
            if (f.guiParameters.linear0_exp1 == 0) // use linear
            {
                abmRecognitionTextList_Reco = null;
                abmRecognitionTextList_Reco = f.sequencePredictor.y.predictorEncodeBinaryLinearList_Original_Reco();

                if (abmRecognitionTextList_Reco == null)
                {
                    f.output.appendLine("Training fails!");
                    return false;
                }
                if (abmRecognitionTextList_Reco.Count == 0)
                {
                    f.output.appendLine("Training fails!");
                    return false;
                }
                return true;

            }
            else if (f.guiParameters.linear0_exp1 == 1) // use exp
            {
                abmRecognitionTextList_Reco = null;
                abmRecognitionTextList_Reco = f.sequencePredictor.y.predictorEncodeBinaryExpList_Original_Reco();

                if (abmRecognitionTextList_Reco == null)
                {
                    f.output.appendLine("Training fails!");
                    return false;
                }
                if (abmRecognitionTextList_Reco.Count == 0)
                {
                    f.output.appendLine("Training fails!!");
                    return false;
                }
                return true;

            }

            return false;
        }

        /// <summary>
        /// Holds the array from the latest getDouble1 call; each call replaces it.
        /// </summary>
        internal double[] theDoubleArray = null;
        /// <summary>
        /// Writes one line per row, each value followed by a tab, including the last.
        /// </summary>
        internal void printList1()
        {
            for (int j = 0; j < abmRecognitionTextList_Reco1.Count; j++)
            {
                double[] dArray = abmRecognitionTextList_Reco1[j];
                for (int i = 0; i < dArray.Length; i++)
                {
                    f.output.appendText(dArray[i] + "\t");
                }
                f.output.appendLine("");
            }
        }
        /// <summary>
        /// Flattens the rows in row-major order, sized Count times the first row's length: three
        /// rows of four give twelve values, with row 1, column 2 at index 6. An empty list throws
        /// at the first-row read; a row longer than the first overruns the array, and a shorter one
        /// leaves zeros at the end.
        /// </summary>
        internal double[] getDouble1()
        {
            theDoubleArray = null;
            int c = this.abmRecognitionTextList_Reco1.Count;
            int n = this.abmRecognitionTextList_Reco1[0].Length;
            theDoubleArray = new double[c * n];

            int k = 0;
            for (int j = 0; j < abmRecognitionTextList_Reco1.Count; j++)
            {
                double[] dArray = abmRecognitionTextList_Reco1[j];
                for (int i = 0; i < dArray.Length; i++)
                {
                    theDoubleArray[k++] = dArray[i];
                }
            }
            return theDoubleArray;
        }


    }
}
