/*
 * Empty abstract base for event argument classes; it holds no data.
 */
namespace Events
{
	using Core;
	
	public abstract class TEventArgs
	{
		#region объявления
		
		public void InitializeEventArgs()
		{}
		
		#endregion
		
		public TEventArgs()
		{ InitializeEventArgs(); }
	}
}
