namespace Predictor1
{
    public class GUIParameters
    {
        /// <summary>
        /// Shown code accepts only 1 or 2 here; any other value makes recognition return false.
        /// </summary>
        public int     bm_mode = 1;                // '+' or '-'
        public int linear0_exp1 = 0;              // default is linear
        public int int0_real1 = 0;                // default is int
        public int history0_Nohist1 = 0;          // default is history
        public int max0_avg1 = 0;                 // default is max
        internal int predict1_0_predict10_1 = 0;  
    }
}
