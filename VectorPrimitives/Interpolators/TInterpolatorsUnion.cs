/*
 * Groups three interpolators (first, second and influence) that must share the same StepsCount,
 * together with a direction flag that starts as true. TryRaise enforces this rule in the
 * constructor, and in each setter before the new value is stored, so a rejected value leaves the
 * union unchanged. The rule is checked only when an interpolator is assigned, and a null
 * interpolator throws when its StepsCount is read.
 */
using System;

namespace Interpolators
{
    public class TInterpolatorsUnion
    {
        public void TypeInit()
        {
            
        }
        
        
        internal TInterpolator _first;
        internal TInterpolator _second;
        internal TInterpolator _influence;
        internal bool _fromFirstToSecond;
        /// <summary>
        /// Compares StepsCount values with exact double equality. For example, 10 and 10.0 pass,
        /// while 10 and 10.000001 throw an ArgumentException.
        /// </summary>
        internal void TryRaise(TInterpolator value1, TInterpolator value2, TInterpolator value3)
        {
            if (value1.StepsCount != value2.StepsCount || value2.StepsCount != value3.StepsCount)
                throw new ArgumentException("Количество шагов трёх интерполяторов должно быть равно. [Установите изначально интерполяторы с одинаковым количеством шагов интерполяции - StepsCount.]");
        }
        /// <summary>
        /// Unlike the setters, the constructor stores the fields before checking them, so a
        /// mismatch throws after the assignments.
        /// </summary>
        public TInterpolatorsUnion(TInterpolator first_, TInterpolator second_, TInterpolator influence_)
        {
            TypeInit();
            _first = first_;
            _second = second_;
            _influence = influence_;
            TryRaise(_first, _second, _influence);
            FromFirstToSecond = true;
        }
        public TInterpolator First { get => _first; set => setFirst(value); }
        internal void setFirst(TInterpolator value)
        {
            TryRaise(value, _second, _influence);
            _first = value;
        }
        public TInterpolator Second { get => _second; set => setSecond(value); }
        internal void setSecond(TInterpolator value)
        {
            TryRaise(_first, value, _influence);
            _second = value;
        }
        public TInterpolator Influence { get => _influence; set => setInfluence(value); }
        internal void setInfluence(TInterpolator value)
        {
            TryRaise(_first, _second, value);
            _influence = value;
        }
        public bool FromFirstToSecond { get => _fromFirstToSecond; set => _fromFirstToSecond = value; }

        protected internal TInterpolatorsUnion()
        {
            TypeInit();
        }
    }
}
