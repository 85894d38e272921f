/*
 * Carries the window position and button state of one mouse event, which TCore builds once per
 * frame from the saved mouse data. Its properties are get-only. CloneAs copies x, y and state into
 * a new instance, and Clone returns that same copy typed as object.
 */
using Main;

namespace Events
{
    public sealed class TMouseEventArgs : TEventArgs, ICloneableAs<TMouseEventArgs>, System.ICloneable
    {
        public void TypeInit()
        {
            
        }
        
        
        internal int _x;
        internal int _y;
        internal MouseButtonStateEnum _state;
        public TMouseEventArgs(int x_, int y_, MouseButtonStateEnum state_)
        {
            TypeInit();
            _x = x_;
            _y = y_;
            _state = state_;
        }
        public int X{ get => _x; }
        public int Y{ get => _y; }
        public MouseButtonStateEnum State { get => _state; }

        protected internal TMouseEventArgs()
        {
            TypeInit();
        }
        
        public object Clone() => CloneAs();
        public TMouseEventArgs CloneAs()
        {
            return new TMouseEventArgs(_x, _y, _state);
        }
    }
}
