/*
 * Draws a filled polygon whose vertices are given as percentages of the object's box, so moving or
 * resizing the box reshapes the polygon. The point array is copied when it is saved, restored or
 * cloned, while the scalar fields are assigned directly.
 */
using System.Drawing;

using PABCSystem;
using Structures;

namespace VectorPrimitives
{
	public class TPolygon : TFillable, Main.ICloneableAs<TPolygon>, System.ICloneable
	{
		internal TRelativePoint[] _points;
		internal TRelativePoint[] _initialPoints;
		
	    public TRelativePoint[] Points 
		{ 
			get { return _points; } 
			set { _points = value; } 
		}
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			// The null check is needed because base constructors call this override before _points
			// is assigned.
			_initialPoints = (TRelativePoint[])_points?.Clone();
		}
		public override void Reset() 
		{ 
			base.Reset();
			_points = (TRelativePoint[])_initialPoints?.Clone(); 
		}
		public TPolygon(TRelativePoint[] points_, TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
			_points = points_;
			
			CopyToInitial();
		}
		
		public TPolygon CloneAs()
		{
			var pl = (TPolygon)((TFillable)this).CloneAs();
			
				pl.Points = (TRelativePoint[])_points?.Clone();
				
			return pl;
		}
		
		public object Clone()
		{
			return CloneAs();
		}

		internal override void Draw()
		{
			base.Prepare();
			Structures.TPoint[] pts = new Structures.TPoint[_points.Length];
			var i = 0;
			foreach (var p in _points)
			{
				// Maps 0..100 onto left..right and top..bottom, then truncates. With position (10,
				// 10) and size 200 by 100, point (50, 100) becomes (110, 110).
				pts[i] = new Structures.TPoint(
							   PABCSystem.PABCSystem.Trunc(_position.X + (getRightX() - _position.X) * _points[i].X / 100.0),
							   PABCSystem.PABCSystem.Trunc(_position.Y + (getRightY() - _position.Y) * _points[i].Y / 100.0)
						   );
				i++;
			}
			
			Graphics.Graphics.Polygon(pts);
		}
	}
	
}
