/*
 * Runs the eight prediction commands, each combining linear or exponential model, history or
 * no-history mode, and one or ten predictions. Every method first refuses to run unless the
 * predictor is trained and linear0_exp1 matches the model, logging a message otherwise. It then
 * rewrites the guiParameters flags, clears canChart, calls setText5 with an empty string, and
 * dispatches on bm_mode and, for linear runs, int0_real1. Worker routines go to the thread pool
 * and return at once, while the no-history single-prediction commands call the predictor on the
 * caller's thread.
 */
using System.Windows.Forms;
using System.Threading;

namespace Predictor1
{
    public class MainMenuToAPI
    {
        /// <summary>
        /// Main form holding the predictor, worker objects, flags and output log that every command
        /// reads and changes.
        /// </summary>
        internal Form1 f;

        public MainMenuToAPI(Form1 f1)
        {
            f = f1;
        }

        /// <summary>
        /// Checks training before model type; the no-history linear commands check in the opposite
        /// order, so an untrained predictor with linear0_exp1 == 1 gets a different message from
        /// each.
        /// </summary>
        public void linear_history_1prediction()
        {
            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            if (f.guiParameters.linear0_exp1 == 1)
            {
                f.output.appendLine("Please train using liner option!");
                return;
            }

            // Any linear0_exp1 value other than 1 passes the check above and is set to 0 here.
            // These flags decide what Form3_Load draws: predict1_0_predict10_1 = 0 with
            // linear0_exp1 = 0 selects the single-step linear chart.
            f.guiParameters.linear0_exp1 = 0;
            f.guiParameters.history0_Nohist1 = 0;
            f.guiParameters.predict1_0_predict10_1 = 0;
            // Form3_Load shows "No Data!" while canChart is false, so a chart opened during the
            // new run does not draw from the previous run's lists.
            f.canChart = false;
            f.setText5("");
            // bm_mode 1 and 2 queue the same routine, so only int0_real1 chooses integer or real,
            // and a bm_mode other than 1 or 2 starts nothing after the flags are already
            // rewritten.
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 0)
            {
                ThreadPool.QueueUserWorkItem(f.myThread1.startInt);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 0)
            {
                ThreadPool.QueueUserWorkItem(f.myThread1.startInt);
            }
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread1.startReal);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread1.startReal);
            }
        }



        public void linear_Nohistory_1prediction()
        {
            if (f.guiParameters.linear0_exp1 == 1)
            {
                f.output.appendLine("Please Liner train first!");
                return;
            }

            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            f.guiParameters.linear0_exp1 = 0;
            f.guiParameters.history0_Nohist1 = 0;
            f.guiParameters.predict1_0_predict10_1 = 0;
            f.canChart = false;
            f.setText5("");
            // Here bm_mode chooses the Plus or Minus predictor method and int0_real1 the Int or
            // Real one; all four run synchronously with true as their argument.
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 0)
            {
                f.predictor.predictorBinaryLinearPlusInt_Predict(true);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 0)
            {
                f.predictor.predictorBinaryLinearMinusInt_Predict(true);
            }
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 1)
            {
                f.predictor.predictorBinaryLinearPlusReal_Predict(true);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 1)
            {
                f.predictor.predictorBinaryLinearMinusReal_Predict(true);
            }
        }
       



        public void linear_history_10prediction()
        {
            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            if (f.guiParameters.linear0_exp1 == 1)
            {
                f.output.appendLine("Please train using liner option!");
                return;
            }

            f.guiParameters.linear0_exp1 = 0;
            f.guiParameters.history0_Nohist1 = 0;
            // Setting predict1_0_predict10_1 to 1 sends Form3_Load to its ten-step routines, which
            // read myThread10's lists filled by the routines queued below.
            f.guiParameters.predict1_0_predict10_1 = 1;
            f.canChart = false;
            f.setText5("");
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 0)
            {
                ThreadPool.QueueUserWorkItem(f.myThread10.startInt10);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 0)
            {
                ThreadPool.QueueUserWorkItem(f.myThread10.startInt10);
            }
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread10.startReal10);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread10.startReal10);
            }
        }



        public void linear_Nohistory_10prediction()
        {
            if (f.guiParameters.linear0_exp1 == 1)
            {
                f.output.appendLine("Please Liner train first!");
                return;
            }

            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            // predict1_0_predict10_1 is written as 0, so Form3_Load picks its single-step
            // routines, which read myThread1's lists. max0_avg1 is reset to 0 here and in no other
            // command.
            f.guiParameters.linear0_exp1 = 0;
            f.guiParameters.history0_Nohist1 = 0;
            f.guiParameters.predict1_0_predict10_1 = 0;
            f.guiParameters.max0_avg1 = 0;
            f.canChart = false;
            f.setText5("");
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 0)
            {
                ThreadPool.QueueUserWorkItem(f.myThread_10Predictions.startInt);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 0)
            {
                ThreadPool.QueueUserWorkItem(f.myThread_10Predictions.startInt);
            }
            if (f.guiParameters.bm_mode == 1 && f.guiParameters.int0_real1 == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread_10Predictions.startReal);
            }
            if (f.guiParameters.bm_mode == 2 && f.guiParameters.int0_real1 == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread_10Predictions.startReal);
            }
        }
        



        /// <summary>
        /// The exponential commands mirror the linear ones but reject linear0_exp1 == 0, set it to
        /// 1 and never consult int0_real1.
        /// </summary>
        public void exp_history_1prediction()
        {
            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            if (f.guiParameters.linear0_exp1 == 0)
            {
                f.output.appendLine("Please Exponential Train first!");
                return;
            }

            f.guiParameters.linear0_exp1 = 1;
            f.guiParameters.history0_Nohist1 = 0;
            f.guiParameters.predict1_0_predict10_1 = 0;
            f.canChart = false;
            f.setText5("");
            // Both bm_mode values queue startExp, so bm_mode only decides whether anything is
            // queued.
            if (f.guiParameters.bm_mode == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread1.startExp);
            }
            if (f.guiParameters.bm_mode == 2)
            {
                ThreadPool.QueueUserWorkItem(f.myThread1.startExp);
            }
        }



        public void exp_Nohistory_1prediction()
        {
            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            if (f.guiParameters.linear0_exp1 == 0)
            {
                f.output.appendLine("Please Exponential Train first!");
                return;
            }

            // The two exponential no-history commands are the only ones here that set
            // history0_Nohist1 to 1.
            f.guiParameters.linear0_exp1 = 1;
            f.guiParameters.history0_Nohist1 = 1;
            f.guiParameters.predict1_0_predict10_1 = 0;
            f.canChart = false;
            f.setText5("");
            // The predictor call runs on the caller's thread and blocks it until done; bm_mode
            // chooses the Plus or Minus exponential predictor.
            if (f.guiParameters.bm_mode == 1)
            {
                f.predictor.predictorBinaryExpPlus_Predict(true);
            }
            if (f.guiParameters.bm_mode == 2)
            {
                f.predictor.predictorBinaryExpMinus_Predict(true);
            }
        }




        public void exp_history_10prediction()
        {
            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            if (f.guiParameters.linear0_exp1 == 0)
            {
                f.output.appendLine("Please Exponential Train first!");
                return;
            }

            f.guiParameters.linear0_exp1 = 1;
            f.guiParameters.history0_Nohist1 = 0;
            f.guiParameters.predict1_0_predict10_1 = 1;
            f.canChart = false;
            f.setText5("");
            if (f.guiParameters.bm_mode == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread10.startExp10);
            }
            if (f.guiParameters.bm_mode == 2)
            {
                ThreadPool.QueueUserWorkItem(f.myThread10.startExp10);
            }
        }


       

        public void exp_Nohistory_10prediction()
        {
            if (f.predictor.x.isTrained() == false)
            {
                f.output.appendLine("Please train first!");
                return;
            }

            if (f.guiParameters.linear0_exp1 == 0)
            {
                f.output.appendLine("Please Exponential Train first!");
                return;
            }

            f.guiParameters.linear0_exp1 = 1;
            f.guiParameters.history0_Nohist1 = 1;
            f.guiParameters.predict1_0_predict10_1 = 1;
            f.canChart = false;
            f.setText5("");
            // Both bm_mode values queue the same myThread_10Predictions routine.
            if (f.guiParameters.bm_mode == 1)
            {
                ThreadPool.QueueUserWorkItem(f.myThread_10Predictions.startExp);
            }
            if (f.guiParameters.bm_mode == 2)
            {
                ThreadPool.QueueUserWorkItem(f.myThread_10Predictions.startExp);
            }
        }


    }
}
