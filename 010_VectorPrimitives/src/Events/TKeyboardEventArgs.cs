/*
 * Carries the key code and the pressed or released state of one key event, as built by TCore's
 * KeyDown and KeyUp. Both properties are get-only. Clone returns a new instance holding the same
 * two values.
 */
using Main;

namespace Events
{
    public sealed class TKeyboardEventArgs : ICloneableAs<TKeyboardEventArgs>, System.ICloneable
    {
        public void TypeInit()
        {
            
        }
        
        
        internal int _key;
        internal KeyStateEnum _state;
        public TKeyboardEventArgs(int key_, KeyStateEnum state_)
        {
            TypeInit();
            _key = key_;
            _state = state_;
        }
        public int Key{ get => _key; }
        public KeyStateEnum State { get => _state; }

        /// <summary>
        /// Parameterless constructor leaves the key at 0 and the state at its default.
        /// </summary>
        protected internal TKeyboardEventArgs()
        {
            TypeInit();
        }
        
        public object Clone() => CloneAs();
        public TKeyboardEventArgs CloneAs()
        {
            return new TKeyboardEventArgs(_key, _state);
        }
    }
}
