/*
 * Root of the shape hierarchy: a position plus a saved copy of it. Because CopyToInitial is
 * virtual, the call in this constructor runs the most-derived override before the derived fields
 * are set.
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

using Graphics;

namespace VectorPrimitives
{
	public class TOrigin : Main.ICloneableAs<TOrigin>, ICloneable
	{
		internal TPoint _position;
		internal TPoint _initialPosition;

	    public TPoint Position 
		{ 
			get { return _position; } 
			set { _position = value; } 
		}
		
		public virtual void CopyToInitial() { _initialPosition = _position; }
		public virtual void Reset() { _position = _initialPosition; }
		
		public TOrigin(TPoint position_)
		{
			Position = position_;
			CopyToInitial();
		}
		
		public TOrigin CloneAs()
		{
			// The copy has the runtime type and every field of this object, and its snapshot is
			// then set to its current state.
			var copy = (TOrigin)MemberwiseClone();
			copy.CopyToInitial();
			return copy;
		}
		
		public object Clone()
		{
			return CloneAs();
		}

		internal virtual void Draw() {}
	}
}
