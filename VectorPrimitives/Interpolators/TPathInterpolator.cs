using System;
using System.Collections.Generic;
using Structures;

namespace Interpolators
{
    /// <summary>
    /// A path from First to Second in StepsCount steps of X. On each axis the point moves along
    /// the straight line and is pushed off it by how far that axis' function leaves the chord
    /// between its values at Low and High, where LowY..HighY spans the whole way from First to
    /// Second. A linear function thus gives the straight line.
    /// </summary>
    public class TPathInterpolator
    {
        public void TypeInit()
        {
            
        }
        
        
        internal TPoint _first;
        internal TPoint _second;
        internal TInterpolator _x;
        internal TInterpolator _y;
        public TPathInterpolator(TPoint first_, TPoint second_, TInterpolator x_, TInterpolator y_)
        {
            TypeInit();
            _first = first_;
            _second = second_;
            _x = x_;
            _y = y_;
        }
        public TPoint First { get => _first; set => _first = value; }
        public TPoint Second { get => _second; set => _second = value; }
        /// <summary>
        /// The share of the way from the start to the end of one axis at the fraction s of the
        /// steps.
        /// </summary>
        internal static double Share(TInterpolator a, double s)
        {
            var f = a.InterpolatorFunc;
            var chord = f(a.Low) + (f(a.High) - f(a.Low)) * s;
            return s + (f(a.Low + a.Width * s) - chord) / (a.HighY - a.LowY);
        }
        public IEnumerable<TPoint> FunctionValues()
        {
            for (int i = 0; i <= _x.StepsCount; i++)
            {
                var s = i / _x.StepsCount;
                yield return new TPoint(_first.X + (_second.X - _first.X) * Share(_x, s), _first.Y + (_second.Y - _first.Y) * Share(_y, s));
            }
        }

        protected internal TPathInterpolator()
        {
            TypeInit();
        }
    }
}
