/*
 * Holds a mouse position and button state as read-only values set once by the public constructor.
 * CloneAs returns a separate instance carrying the same three values.
 */
using System;

namespace Events
{
	using Main;
	using Core;
	
	public sealed class TMouseEventArgs : TEventArgs, ICloneableAs<TMouseEventArgs>, ICloneable
	{
		#region объявления
		
		public void InitializeMouseEventData()
		{
		}
		
		
		internal int _x;
		internal int _y;
		internal MouseButtonStateEnum _state;
		
		#endregion
		
		public TMouseEventArgs(int x_, int y_, MouseButtonStateEnum state_)
		{
			this.InitializeMouseEventData();
			this._x = x_;
			this._y = y_;
			this._state = state_;
		}
		public int X
		{
			get
			{
				return _x;
			}
		}
		public int Y
		{
			get
			{
				return _y;
			}
		}
		public MouseButtonStateEnum State
		{
			get
			{
				return _state;
			}
		}
		/// <summary>
		/// This constructor leaves X, Y and State at their default values of zero.
		/// </summary>
		protected internal TMouseEventArgs() : base()
		{ InitializeMouseEventData(); }

		public TMouseEventArgs CloneAs()
		{
			return new TMouseEventArgs(this._x, this._y, this._state);
		}
		public object Clone()
		{
			return CloneAs();
		}
	}
}
