/*
 * Carries a key code and its key state as read-only values set once in the constructor; CloneAs
 * and Clone both return a fresh instance holding the same two values.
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
	public sealed class TKeyboardEventArgs : Main.ICloneableAs<TKeyboardEventArgs>, ICloneable
	{
		internal int _key;
		internal KeyStateEnum _state;
		
		public TKeyboardEventArgs(int key_, KeyStateEnum state_)
		{
			_key = key_;
			_state = state_;
		}
		
		public int Key
		{
			get { return _key; }
		}
		
		public KeyStateEnum State
		{
			get { return _state; }
		}
		
		public TKeyboardEventArgs CloneAs()
		{
			return new TKeyboardEventArgs(_key, _state);
		}
		
		public object Clone()
		{
			return CloneAs();
		}
	}
}
