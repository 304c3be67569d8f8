/*
 * Runs prediction passes in three modes, Int, Real and Exp, using the step methods and shared
 * state inherited from MyThreadBase and reporting to the form's output box. The start…Thread
 * methods walk the encoded sliding windows one at a time, recognising each one and printing the
 * original row before the predicted one. The start…10Predictions methods extrapolate Predict10
 * steps past the data by feeding each prediction back into the window. Every step returns a bool,
 * and false ends the run at once. Data passes between steps through inherited fields: the window
 * lists, dArrayResults from recognition, and myList_Results, which collects result rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;


namespace Predictor1
{
    internal class MyThreadMiddle : MyThreadBase
    {
        public MyThreadMiddle(Form1 f1)
            : base(f1)
        {
        }
        /// <summary>
        /// pred1_0_pred10_1 selects how many windows are processed; 1 leaves the last window for
        /// the follow-up 10-step extrapolation.
        /// </summary>
        public void startIntThread(int pred1_0_pred10_1)
        {
            // Int mode sets the flag to 0, while the Real and Exp runs below set it to 1.
            f.guiParameters.int0_real1 = 0;
            bool booval;

            booval = step1_train();
            if (!booval) return;
            booval = step2_get01Strings();
            if (!booval) return;

            myList_OriginalData = null;
            // The original rows are fetched again on each run, so they match the encoding produced
            // by step2_get01Strings.
            myList_OriginalData = f.sequencePredictor.y.predictorEncodeBinaryLinearList_Original();


            booval = step4_init();
            if (!booval) return;

            int limit;
            // With 20 windows, mode 0 processes all 20, and any other value processes 19 and skips
            // the last.
            if (pred1_0_pred10_1 == 0)
                limit = myList_Neuraldata.Count;
            else
                limit = myList_Neuraldata.Count - 1;
            for (int a = 0; a < limit; a++)
            {
                string strRecognize = myList_Neuraldata[a];
                step5b_WriteToFile(strRecognize, a);
                booval = step5c_recognition(0);
                if (!booval) return;
                // There can be fewer original rows than windows, so the original row is printed
                // only when one exists for this index.
                if (a < myList_OriginalData.Count)
                {
                    f.helper.printDArray_Noformat(myList_OriginalData[a]);

                }
                booval = step5e_PrintPredictedResults(a);
                if (!booval) return;
                // dArrayResults is the inherited field that the recognition step fills, so each
                // pass appends the latest prediction.
                myList_Results.Add(dArrayResults);
                // Pauses between windows to pace the output.
                Thread.Sleep(250);
            }
        }

        public void startRealThread(int pred1_0_pred10_1)
        {
            f.guiParameters.int0_real1 = 1;
            bool booval;

            booval = step1_train();
            if (!booval) return;
            booval = step2_get01Strings();
            if (!booval) return;

            myList_OriginalData = null;
            myList_OriginalData = f.sequencePredictor.y.predictorEncodeBinaryLinearList_Original();


            booval = step4_init();
            if (!booval) return;

            int limit;
            if (pred1_0_pred10_1 == 0)
                limit = myList_Neuraldata.Count;
            else
                limit = myList_Neuraldata.Count - 1;
            for (int a = 0; a < limit; a++)
            {
                string strRecognize = myList_Neuraldata[a];
                step5b_WriteToFile(strRecognize, a);
                booval = step5c_recognition(0);
                if (!booval) return;
                if (a < myList_OriginalData.Count)
                {
                    f.helper.printDArray_Noformat(myList_OriginalData[a]);

                }
                booval = step5e_PrintPredictedResults(a);
                if (!booval) return;
                myList_Results.Add(dArrayResults);
                Thread.Sleep(250);
            }
        }

        public void startExpThread(int pred1_0_pred10_1)
        {
            // Exp uses the same flag value as Real.
            f.guiParameters.int0_real1 = 1;
            bool booval;

            booval = step1_train();
            if (!booval) return;
            booval = step2_get01Strings();
            if (!booval) return;

            myList_OriginalData = null;
            myList_OriginalData = f.sequencePredictor.y.predictorEncodeBinaryLinearList_Original();


            booval = step4_init();
            if (!booval) return;

            int limit;
            if (pred1_0_pred10_1 == 0)
                limit = myList_Neuraldata.Count;
            else
                limit = myList_Neuraldata.Count - 1;
            for (int a = 0; a < limit; a++)
            {
                string strRecognize = myList_Neuraldata[a];
                step5b_WriteToFile(strRecognize, a);
                // Unlike the Int and Real passes, which always pass 0, the window index is passed
                // on here.
                booval = step5c_recognition(a);
                if (!booval) return;
                if (a < myList_OriginalData.Count)
                {
                    f.helper.printDArray_Noformat(myList_OriginalData[a]);

                }
                booval = step5e_PrintPredictedResults(a);
                if (!booval) return;
                myList_Results.Add(dArrayResults);
                Thread.Sleep(250);
            }
        }







        /// <summary>
        /// addToChart decides whether each prediction is also kept in myList_Results.
        /// </summary>
        public void startInt10Predictions(bool addToChart)
        {
            f.guiParameters.int0_real1 = 0;
            bool booval;

            booval = step1_train();
            if (!booval) return;
            booval = step2_get01Strings();
            if (!booval) return;

            booval = step2_getlastSliddingWindow();
            if (!booval) return;

            abmRecognitionTextList_Reco1 = null;
            abmRecognitionTextList_Reco1 = new List<double[]>();


            // Each pass adds exactly one row to abmRecognitionTextList_Reco, so copying from index
            // b keeps the window the same length while it slides forward. With 5 rows, b=0 copies
            // rows 0–4 and appends row 5, then b=1 copies rows 1–5.
            for (int b = 0; b < Predict10; b++)
            {
                f.output.appendLine("" + b);
                abmRecognitionTextList_Reco1.Clear();

                for (int c = b; c < abmRecognitionTextList_Reco.Count; c++)
                {
                    abmRecognitionTextList_Reco1.Add(abmRecognitionTextList_Reco[c]);
                }

                if (canPrint)
                    printList1();

                int num = abmRecognitionTextList_Reco1.Count;
                // The copied window must not be empty, because an empty window makes the [0]
                // access throw.
                int inputPer = abmRecognitionTextList_Reco1[0].Length;
                getDouble1();


                // Copies the value range from the main predictor so that the window is encoded
                // with the same bounds used in training.
                f.sequencePredictor.y.setMax(f.predictor.y.getMax());
                f.sequencePredictor.y.setMin(f.predictor.y.getMin());
                string strRecognition = f.sequencePredictor.y.predictorEncodeBinaryLinearString_Neural(theDoubleArray, f.guiParameters.bm_mode, num + 1, inputPer);

                // A null string is only reported, and the pass continues.
                if (strRecognition == null)
                {
                    f.output.appendLine("Recognition string error!");
                }
                
                if (canPrint)
                    f.output.appendLine(strRecognition);

                // The string is written and the writer closed before recognition runs, followed by
                // a short pause.
                StreamWriter sw = new StreamWriter(f.predictor.x.getRecognitionFile());
                sw.Write(strRecognition);
                sw.Close();
                Thread.Sleep(50);

                booval = step5c_recognition(b);
                if (!booval) return;
                // When recognition yields nothing, the last row is repeated so the window still
                // grows by one and the next slide stays aligned.
                if (dArrayResults != null)
                    abmRecognitionTextList_Reco.Add(dArrayResults);
                else
                {
                    abmRecognitionTextList_Reco.Add(abmRecognitionTextList_Reco[abmRecognitionTextList_Reco.Count - 1]);
                }

                if (dArrayResults == null)
                {
                    f.output.appendLine("Recognition error!");
                }
                else
                {
                    step5e_PrintPredictedResults(b);
                    f.output.appendLine("");
                    if (addToChart)
                        myList_Results.Add(dArrayResults);

                    Thread.Sleep(200);
                }
            }//end of for
        }

        /// <summary>
        /// This is the same as the Int extrapolation, but with the real-mode flag and without the
        /// canPrint diagnostics.
        /// </summary>
        public void startReal10Predictions(bool addToChart)
        {
            f.guiParameters.int0_real1 = 1;
            bool booval;

            booval = step1_train();
            if (!booval) return;
            booval = step2_get01Strings();
            if (!booval) return;

            booval = step2_getlastSliddingWindow();
            if (!booval) return;

            abmRecognitionTextList_Reco1 = null;
            abmRecognitionTextList_Reco1 = new List<double[]>();


            for (int b = 0; b < Predict10; b++)
            {
                f.output.appendLine("" + b);
                abmRecognitionTextList_Reco1.Clear();

                for (int c = b; c < abmRecognitionTextList_Reco.Count; c++)
                {
                    abmRecognitionTextList_Reco1.Add(abmRecognitionTextList_Reco[c]);
                }

                int num = abmRecognitionTextList_Reco1.Count;
                int inputPer = abmRecognitionTextList_Reco1[0].Length;
                getDouble1();


                f.sequencePredictor.y.setMax(f.predictor.y.getMax());
                f.sequencePredictor.y.setMin(f.predictor.y.getMin());
                string strRecognition = f.sequencePredictor.y.predictorEncodeBinaryLinearString_Neural(theDoubleArray, f.guiParameters.bm_mode, num + 1, inputPer);

                if (strRecognition == null)
                {
                    f.output.appendLine("Recognition string error!");
                }
                
                StreamWriter sw = new StreamWriter(f.predictor.x.getRecognitionFile());
                sw.Write(strRecognition);
                sw.Close();
                Thread.Sleep(50);

                booval = step5c_recognition(b);
                if (!booval) return;
                if (dArrayResults != null)
                    abmRecognitionTextList_Reco.Add(dArrayResults);
                else
                {
                    abmRecognitionTextList_Reco.Add(abmRecognitionTextList_Reco[abmRecognitionTextList_Reco.Count - 1]);
                }

                if (dArrayResults == null)
                {
                    f.output.appendLine("Recognition error!");
                }
                else
                {
                    step5e_PrintPredictedResults(b);
                    f.output.appendLine("");
                    if (addToChart)
                        myList_Results.Add(dArrayResults);

                    Thread.Sleep(200);
                }
            }//end of for
        }

        /// <summary>
        /// Unlike the Int and Real versions, this version encodes with the exponential encoder and
        /// predicts through f.predictor directly instead of calling step5c_recognition.
        /// </summary>
        public void startExp10Predictions(bool addToChart)
        {
            f.guiParameters.int0_real1 = 1;
            bool booval;

            booval = step1_train();
            if (!booval) return;
            booval = step2_get01Strings();
            if (!booval) return;

            booval = step2_getlastSliddingWindow();
            if (!booval) return;

            abmRecognitionTextList_Reco1 = null;
            abmRecognitionTextList_Reco1 = new List<double[]>();


            for (int b = 0; b < Predict10; b++)
            {
                f.output.appendLine("" + b);
                abmRecognitionTextList_Reco1.Clear();

                for (int c = b; c < abmRecognitionTextList_Reco.Count; c++)
                {
                    abmRecognitionTextList_Reco1.Add(abmRecognitionTextList_Reco[c]);
                }

                if (canPrint)
                    printList1();

                int num = abmRecognitionTextList_Reco1.Count;
                int inputPer = abmRecognitionTextList_Reco1[0].Length;
                getDouble1();


                f.sequencePredictor.y.setMax(f.predictor.y.getMax());
                f.sequencePredictor.y.setMin(f.predictor.y.getMin());
                // The exponential encoder gets num, while the linear versions pass num + 1.
                string strRecognition = f.sequencePredictor.y.predictorEncodeBinaryExpString_Neural(theDoubleArray, f.guiParameters.bm_mode, num, inputPer);

                if (strRecognition == null)
                {
                    f.output.appendLine("Recognition string error!");
                }

                if (canPrint)
                    f.output.appendLine(strRecognition);

                StreamWriter sw = new StreamWriter(f.predictor.x.getRecognitionFile());
                sw.Write(strRecognition);
                sw.Close();
                Thread.Sleep(50);
                double[] dArrayResults1 = null;
                // The newest row in the window becomes the current record that the prediction
                // works from.
                f.predictor.y.predictorDecodeBinaryExpSetCurrentRecord(abmRecognitionTextList_Reco[abmRecognitionTextList_Reco.Count - 1]);
                // bm_mode 1 uses the Plus predictor and bm_mode 2 uses the Minus predictor. Any
                // other mode ends the run before this pass adds a row.
                if (f.guiParameters.bm_mode == 1)
                    dArrayResults1 = f.predictor.predictorBinaryExpPlus_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                else if (f.guiParameters.bm_mode == 2)
                    dArrayResults1 = f.predictor.predictorBinaryExpMinus_PredictMaxAvg(false, f.guiParameters.max0_avg1);
                else
                    return;


                if (dArrayResults1 != null)
                    abmRecognitionTextList_Reco.Add(dArrayResults1);
                else
                {
                    // As in the linear versions, the last row is repeated on failure so the window
                    // keeps sliding.
                    abmRecognitionTextList_Reco.Add(abmRecognitionTextList_Reco[abmRecognitionTextList_Reco.Count - 1]);
                }

                if (dArrayResults1 == null)
                {
                    f.output.appendLine("Recognition error!");
                }
                else
                {
                    f.helper.printDArray(dArrayResults1);
                    f.output.appendLine("");
                    if (addToChart)
                        myList_Results.Add(dArrayResults1);

                    Thread.Sleep(200);
                }
            }//end of for
        }
    }
}
