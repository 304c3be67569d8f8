/*
 * Runs prediction routines inherited from MyThreadMiddle and then calls the main form's
 * linearError1. Each start method takes the unused state object QueueUserWorkItem passes, runs its
 * base routine with 0, and calls linearError1 only after that returns. startExpTestPlus trains
 * sequencePredictor and echoes its encoded neural rows to the output log.
 */
using System.Collections.Generic;
using System.Threading;

namespace Predictor1
{
    class MyThread_Sequence1 : MyThreadMiddle
    {
        public MyThread_Sequence1(Form1 f1)
            : base(f1)
        {
        }

        public void startInt(object o)
        {
            this.startIntThread(0);
            f.linearError1();
        }

        public void startReal(object o)
        {
            this.startRealThread(0);
            f.linearError1();
        }

        public void startExp(object o)
        {
            this.startExpThread(0);
            f.linearError1();
        }


        /// <summary>
        /// Trains the exponential Plus predictor on sequencePredictor. The neural data is encoded with the
        /// max and min of f.predictor.y, not of sequencePredictor.
        /// </summary>
        public void startExpTestPlus(object o)
        {
            f.sequencePredictor.predictorBinaryExpPlus_Train();
            myList_Neuraldata = null;

            myList_Neuraldata = f.sequencePredictor.y.predictorEncodeBinaryExpList_Neural(f.predictor.y.getMax(), f.predictor.y.getMin(), f.guiParameters.bm_mode);
            myList_OriginalData = null;

            myList_OriginalData = f.sequencePredictor.y.predictorEncodeBinaryLinearList_Original();

            f.output.appendLine(myList_Neuraldata.Count + "");
            f.output.appendLine(myList_OriginalData.Count + "");

            myList_Results = null;
            myList_Results = new List<double[]>();

            // Each encoded row is logged with a 250 ms pause, so 20 rows hold the calling thread
            // for about 5 seconds.
            for (int i = 0; i < myList_Neuraldata.Count; i++)
            {
                string s = myList_Neuraldata[i];

                f.output.appendText(s + "\n");
                
                Thread.Sleep(250);
            }
        }

    }
}
