/*
 * Abstract, empty base type that event argument classes can derive from.
 */
namespace Events
{
  public abstract class TEventArgs { }
}
