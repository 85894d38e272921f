/*
 * Carries a mouse position and button state as values that cannot change after construction, and
 * derives from TEventArgs. CloneAs builds a new instance from the same three values, and Clone
 * returns that copy typed as object.
 */
using System;
using System.Windows.Forms;

using Structures;
using GraphABC;
using PABCSystem;
using System.Numerics;



using VectorPrimitives;
using Core;
using Styles;
using Events;

using Interpolators;



namespace Events
{
	public sealed class TMouseEventArgs : TEventArgs, Main.ICloneableAs<TMouseEventArgs>, ICloneable
	{
		internal int _x;
		internal int _y;
		internal MouseButtonStateEnum _state;
		
		public TMouseEventArgs(int x_, int y_, MouseButtonStateEnum state_)
		{
			_x = x_;
			_y = y_;
			_state = state_;
		}
		
	    public int X 
		{ 
			get { return _x; } 
		}
	    public int Y 
		{ 
			get { return _y; } 
		}
		
		public MouseButtonStateEnum State
		{
			get { return _state; }
		}
		
		public TMouseEventArgs CloneAs()
		{
			return new TMouseEventArgs(_x, _y, _state);
		}
		
		public object Clone()
		{
			return CloneAs();
		}
	}
}
