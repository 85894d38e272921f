/*
 * Gives a position a size, so the right and bottom edges are the position plus the width and
 * height. CopyToInitial and Reset also save and restore the size and the parent. MoveOn and MoveTo
 * shift only the position, and getCoordsTuple turns a named corner of another box into
 * coordinates.
 */
using System;
using System.Drawing;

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
	public class TBox : TOrigin, Main.ICloneableAs<TBox>, ICloneable
	{
		internal TSizeF _size;
		internal TBox _parent;
		internal TSizeF _initialSize;
		internal TBox _initialParent;
		
		protected internal double getRightX()
		{
			return _position.X + _size.Width;
		}
		
		protected internal double getRightY()
		{
			return _position.Y + _size.Height;
		}
		
	    public TSizeF Size 
		{ 
			get { return _size; } 
			set { _size = value; } 
		}
        public TBox Parent 
		{ 
			get { return _parent; } 
			set { _parent = value; } 
		}
        public double RightX 
		{ 
			get { return getRightX(); } 
		}
        public double RightY 
		{ 
			get { return getRightY(); } 
		}
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			_initialSize = _size;
			_initialParent = _parent;
		}
		/// <summary>
		/// This overrides TOrigin.Reset, so a call made through a TOrigin reference also restores
		/// size and parent.
		/// </summary>
		public override void Reset() 
		{ 
			base.Reset();
			_size = _initialSize; 
			_parent = _initialParent;
		}
		
		public TBox(TPoint position_, TSizeF size_)
			: base(position_)
		{
			Size = size_;
			
			CopyToInitial();
		}
		
		public TBox CloneAs()
		{
			var tb = (TBox)((TOrigin)this).CloneAs();
			
		        tb.Size = _size;
		tb.Parent = _parent;
			
			return tb;
		}
		
		public object Clone()
		{
			return CloneAs();
		}
		
		public void MoveOn(double x, double y)
		{
			_position.X += x;
			_position.Y += y;
		}
		
		public void MoveTo(TBox target)
		{
			// Lines up the top-left corners by moving by the difference of the two positions: from
			// (5, 5) to a target at (20, 8) moves by (15, 3).
			MoveOn(target.Position.X - _position.X, target.Position.Y - _position.Y);
		}
		
		protected internal Tuple<double, double> getCoordsTuple(TPointName align, TBox target)
		{
			// Adds the target's width for the right-hand names and its height for the bottom
			// names; any other name gives the target's position. For a target at (10, 20) sized 30
			// by 40, RightBottom yields (40, 60).
			return(
					Tuple.Create(
					(target.Position.X) + (((align == TPointName.RightTop || align == TPointName.RightBottom) ? 1 : 0) * target.Size.Width),
					(target.Position.Y) + (((align == TPointName.LeftBottom || align == TPointName.RightBottom) ? 1 : 0) * target.Size.Height)
				)
				);
		}
		
		public void AlignBy(TPointName pointToAlign, TPointName target, TBox targetObject)
		{
		}
	}
}
