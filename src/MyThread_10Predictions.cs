/*
 * Provides thread entry points that run a 10-step extrapolation in Int, Real or Exp mode without
 * keeping results. Each method ignores its object argument.
 */
namespace Predictor1
{
    internal class MyThread_10Predictions:MyThreadMiddle
    {
        public MyThread_10Predictions(Form1 f1)
            : base(f1)
        {
        }
        public void startInt(object o)
        {
            startInt10Predictions(false );

        }

        public void startReal(object o)
        {
            startReal10Predictions(false);
            
        }

        public void startExp(object o)
        {
            startExp10Predictions(false);
        }
    }
}
