/*
 * A filled polygon whose vertices are given as percentages of its box, and Draw maps them to
 * screen points each time. The point array is cloned when saving, restoring and cloning, so later
 * edits to one array do not reach the others.
 */
using System;
using Structures;

namespace VectorPrimitives
{
	using Core;
	using Graphics;
	using Main;
	
	public class TPolygon : TFillable, ICloneableAs<TPolygon>, ICloneable
	{
		#region объявления
		
		public void InitializePolygon()
		{
		}
		
		
		#endregion
		
		
		internal Structures.TRelativePoint[] _points;
		internal Structures.TRelativePoint[] _initialPoints;
		
		public Structures.TRelativePoint[] Points
		{
			get
			{
				return _points;
			}
			set
			{
				_points = value;
			}
		}
		public TPolygon(Structures.TRelativePoint[] points_, TPoint position_, TSizeF size_) : base(position_, size_)
		{
			this.InitializePolygon();
			this._points = points_;
			this.CopyToInitial();
		}
		public new TPolygon CloneAs()
		{
			var result = (TPolygon)((TFillable)this).CloneAs();
			result.Points = (Structures.TRelativePoint[])this._points?.Clone();
			return result;
		}
		public new object Clone()
		{
			return CloneAs();
		}
		public override void CopyToInitial()
		{
			base.CopyToInitial();
			// The null check matters because the base constructor's CopyToInitial call reaches
			// this override before _points has been set.
			this._initialPoints = (Structures.TRelativePoint[])_points?.Clone();
		}
		public override void Reset()
		{
			base.Reset();
			this._points = (Structures.TRelativePoint[])_initialPoints?.Clone();
		}
		internal override void Draw()
		{
			Prepare();
			var vs = new TPoint[_points.Length];
			for (int i = 0; i < _points.Length; ++i)
			{
				// With X 10, a right edge of 210 and a point X of 50, the vertex lands at 10 + 200
				// * 50 / 100 = 110, truncated toward zero.
				vs[i] = new TPoint(PABCSystem.PABCSystem.Trunc(_position.X + (getRightX() - _position.X) * _points[i].X / 100), PABCSystem.PABCSystem.Trunc(_position.Y + (getRightY() - _position.Y) * _points[i].Y / 100));
			}
			Graphics.Polygon(vs);
		}

		protected internal TPolygon() : base()
		{ InitializePolygon(); }
	}
}
