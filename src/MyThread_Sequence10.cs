/*
 * Provides thread entry points that first process the sequence, leaving out the last window, then
 * extrapolate 10 steps with results kept in myList_Results, and finally call f.linearError10.
 */
namespace Predictor1
{
    internal class MyThread_Sequence10:MyThreadMiddle
    {
        public MyThread_Sequence10(Form1 f1)
            : base(f1)
        {
        }

        public void startInt10(object o)
        {
            startIntThread(1);
            startInt10Predictions(true);
            f.linearError10();
        }
        public void startReal10(object o)
        {
            startRealThread(1);
            startReal10Predictions(true);

            f.linearError10();
        }

        public void startExp10(object o)
        {
            startExpThread(1);
            startExp10Predictions(true);
            f.linearError10();
        }
    }
}
