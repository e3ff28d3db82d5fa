/*
 * Holds an inclusive integer range and tests whether a day count falls inside it, where a max of
 * -1 means the range has no upper bound.
 */
using System;

namespace Consulting
{
    [Serializable]
    public class MinMaxInterval
    {
        public Int32 min;
        public Int32 max;

        /// <summary>
        /// Both bounds start at -2, so include accepts only -2 until real bounds are assigned.
        /// </summary>
        public MinMaxInterval()
        {
            min = -2;
            max = -2;
        }

        public MinMaxInterval(Int32 min, Int32 max)
        {
            this.min = min;
            this.max = max;
        }

        public MinMaxInterval(MinMaxInterval tmp)
        {
            min = tmp.min;
            max = tmp.max;
        }

        /// <summary>
        /// Bounds are inclusive; for example, min 5 and max -1 accept 5 and 1000 but reject 4,
        /// while min 5 and max 10 reject 11.
        /// </summary>
        public bool include(int countdays)
        {
            if (max == -1 && countdays >= min)
            {
                return true;
            }
            else
                if (countdays >= min && countdays <= max)
                {
                    return true;
                }
            return false;
        }

        public bool include(int? countdays)
        {
            // A null count never matches; the comparisons below are lifted nullable comparisons on
            // the remaining value.
            if (countdays == null) return false;
            if (max == -1 && countdays >= min) { return true; }
            if (countdays >= min && countdays <= max) { return true; }
            return false;
        }
    }
}
