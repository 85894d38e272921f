/*
 * Holds a key code and its state as read-only values, and CloneAs builds a new instance from the
 * same two values. Unlike the mouse arguments, this class does not derive from TEventArgs.
 */
using System;

namespace Events
{
	using Main;

	public sealed class TKeyboardEventArgs : ICloneableAs<TKeyboardEventArgs>, ICloneable
	{
		#region объявления

		public void InitializeKeyboardEventData()
		{}
		
		internal int _key;
		internal KeyStateEnum _state;
		
		#endregion
		
		public TKeyboardEventArgs(int key_, KeyStateEnum state_)
		{
			this.InitializeKeyboardEventData();
			this._key = key_;
			this._state = state_;
		}
		public int Key
		{
			get
			{
				return _key;
			}
		}
		public KeyStateEnum State
		{
			get
			{
				return _state;
			}
		}
		protected internal TKeyboardEventArgs() : base()
		{ InitializeKeyboardEventData(); }

		public TKeyboardEventArgs CloneAs()
		{
			return new TKeyboardEventArgs(this._key, this._state);
		}
		public object Clone()
		{
			return CloneAs();
		}
	}
}
