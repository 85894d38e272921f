/*
 * Draws the path produced by a TPathInterpolator as connected line segments with the border pen.
 * The constructor builds a default path from the position to the position plus size, using one
 * TInterpolator with an identity function for both axes. CopyToInitial and Reset save and restore
 * the interpolator, and clones share it by reference.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Structures;
using GraphABC;
using PABCSystem;
using System.Numerics;


using System.Linq;
using VectorPrimitives;
using Core;
using Styles;
using Events;

using Interpolators;

using Graphics;

namespace VectorPrimitives
{
	public class TPathVisualizer : TRenderable, Main.ICloneableAs<TPathVisualizer>, ICloneable
	{
		internal TPathInterpolator _interpolator;
		internal TPathInterpolator _initialInterpolator;
		
	    public TPathInterpolator Interpolator 
		{ 
			get { return _interpolator; } 
			set { _interpolator = value; } 
		}
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			_initialInterpolator = _interpolator;
		}
		public override void Reset() 
		{ 
			base.Reset();
			_interpolator = _initialInterpolator; 
		}
		
		public TPathVisualizer(TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
			Func<double, double> fx = a => a;
			
			var InterpolatorOneAxis = new TInterpolator(fx, 0, 100, 100);
			
			Interpolator = new TPathInterpolator(position_, new TPoint(position_.X + size_.Width, position_.Y + size_.Height), InterpolatorOneAxis, InterpolatorOneAxis);
			
			CopyToInitial();
		}
		
		public TPathVisualizer CloneAs()
		{
			var tpv = (TPathVisualizer)((TRenderable)this).CloneAs();
			tpv.Interpolator = _interpolator;
			return tpv;
		}
		
		public object Clone()
		{
			return CloneAs();
		}

		internal override void Draw()
		{
			Prepare();
			
			// ToArray lets the loop index neighbouring points. The points come from the
			// interpolator, and Draw does not read this object's position.
			var arr = _interpolator.FunctionValues().ToArray();
			
			// Joins each pair of neighbouring points; fewer than two points draws nothing.
			for (int i = 0; i < arr.Length - 1; i++)
			{
				Graphics.Graphics.Line(arr[i].X, arr[i].Y, arr[i + 1].X, arr[i + 1].Y);
			}
		}
	}
}
