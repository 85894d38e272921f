/*
 * Empty abstract base for event argument types; TMouseEventArgs derives from it.
 */
namespace Events
{
    public abstract class TEventArgs
    {
        public void TypeInit()
        {
            
        }

        public TEventArgs()
        {
            TypeInit();
        }
    }
}
