/*
 * Describes one interpolation: a function, an input range Low..High divided into StepsCount steps,
 * and a target value range LowY..HighY. Low and High are kept in order, because the constructor
 * and both setters swap them whenever Low exceeds High. Width and Step are computed on each read;
 * for example, Low 0, High 10 and StepsCount 4 give a Width of 10 and a Step of 2.5.
 */
using System;
using PABCSystem;

namespace Interpolators
{
    public class TInterpolator
    {
        public void TypeInit()
        {
            
        }
        
        
        internal Func<double, double> _interpolatorFunc;
        internal double _low;
        internal double _high;
        internal double _stepsCount;
        internal double _lowY;
        internal double _highY;
        internal void TrySwap()
        {
            if (_low > _high)
                PABCSystem.PABCSystem.Swap(ref _low, ref _high);
        }
        /// <summary>
        /// Setting Low above the current High swaps the two, so setting Low to 20 while High is 10
        /// leaves Low at 10 and High at 20.
        /// </summary>
        internal void setLow(double value)
        {
            _low = value;
            TrySwap();
        }
        internal void setHigh(double value)
        {
            _high = value;
            TrySwap();
        }
        /// <summary>
        /// The fields are assigned directly and swapped once because the setters compare against
        /// the old values. On a fresh object, passing 5 and then 3 through the setters would end as
        /// 0 and 3, not 3 and 5.
        /// </summary>
        public TInterpolator(Func<double, double> interpolatorFunc_, double low_, double high_, double stepCount_)
        {
            TypeInit();
            InterpolatorFunc = interpolatorFunc_;
            _low = low_;
            _high = high_;
            TrySwap();
            // LowY and HighY take the already ordered range, so reversed arguments still give LowY
            // no greater than HighY.
            LowY = _low;
            HighY = _high;
            StepsCount = stepCount_;
        }
        public double StepsCount { get => _stepsCount; set => _stepsCount = value; }
        public Func<double, double> InterpolatorFunc { get => _interpolatorFunc; set => _interpolatorFunc = value; }
        public double Low { get => _low; set => setLow(value); }
        public double High { get => _high; set => setHigh(value); }
        /// <summary>
        /// The range of function values that spans the path from its first point to its second;
        /// it starts as Low..High.
        /// </summary>
        public double LowY { get => _lowY; set => _lowY = value; }
        public double HighY { get => _highY; set => _highY = value; }
        internal double getWidth()
        {
            return _high - _low;
        }
        public double Width { get => getWidth(); }
        /// <summary>
        /// StepsCount is a double, so a value of 0 gives infinity, or NaN when Width is also 0,
        /// instead of throwing.
        /// </summary>
        internal double getStep()
        {
            return getWidth() / _stepsCount;
        }
        public double Step { get => getStep(); }

        protected internal TInterpolator()
        {
            TypeInit();
        }
    }
}
