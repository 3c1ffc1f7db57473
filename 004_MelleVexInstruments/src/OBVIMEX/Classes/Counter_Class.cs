/*
 * Stores counter settings: radix, starting value, step and how many samples pass between counts.
 * The properties store values unchecked. The constructor starts at 0 with step 1 on every sample
 * and radix 0. Increment is a signed int, so negative steps can be stored, while StartValue is
 * unsigned.
 */
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    class Counter_Class
    {
        private int radix;
        private ulong startValue;
        private int increment;
        private int countEverySamples;

        public int CountEverySamples
        {
            get { return countEverySamples; }
            set { countEverySamples = value; }
        }

        public int Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        public ulong StartValue
        {
            get { return startValue; }
            set { startValue = value; }
        }
     

        public int Radix
        {
            get { return radix; }
            set { radix = value; }
        }
     

        public Counter_Class()
        {
            radix = 0;
            startValue = 0;
            increment = 1;
            countEverySamples = 1;
        }
    }
}
