/*
 * Adds a fill to renderable shapes. Prepare sets the border pen through the base, then the brush
 * color, solidity and hatch pattern, so a subclass makes one Prepare call before drawing. New
 * objects start solid light blue with BackwardDiagonal stored as the hatch. CopyToInitial saves
 * the fill values and Reset restores them, in each case after the base fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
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
	public class TFillable : TRenderable, Main.ICloneableAs<TFillable>, ICloneable
	{
		internal Color _fillColor;
		internal bool _isSolid;
		internal HatchStyle _fillStyle;
		internal Color _initialFillColor;
		internal bool _initialIsSolid;
		internal HatchStyle _initialFillStyle;
		
		protected internal override void Prepare()
		{
			base.Prepare();
			Graphics.Graphics.SetBrushColor(_fillColor);
			Graphics.Graphics.SetBrushSolid(_isSolid);
			Graphics.Graphics.SetBrushStyle(_fillStyle);
		}
		
	    public Color FillColor 
		{ 
			get { return _fillColor; } 
			set { _fillColor = value; } 
		}
	    public bool IsSolid 
		{ 
			get { return _isSolid; } 
			set { _isSolid = value; } 
		}
	    public HatchStyle FillStyle 
		{ 
			get { return _fillStyle; } 
			set { _fillStyle = value; } 
		}
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			_initialFillColor = _fillColor;
			_initialIsSolid = _isSolid;
			_initialFillStyle = _fillStyle;
		}
		public override void Reset() 
		{ 
			base.Reset();
			_fillColor = _initialFillColor;
			_isSolid = _initialIsSolid;
			_fillStyle = _initialFillStyle;
		}
		
		public TFillable(TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
			// The base constructors have already run CopyToInitial before these defaults are set,
			// so the CopyToInitial call below is what records them in the snapshot.
			FillColor = Color.LightBlue;
			IsSolid = true;
			FillStyle = HatchStyle.BackwardDiagonal;
			
			CopyToInitial();
		}
		
		public TFillable CloneAs()
		{
			var fl = (TFillable)((TRenderable)this).CloneAs();
	        
				fl.FillColor = _fillColor;
				fl.IsSolid = _isSolid;
				fl.FillStyle = _fillStyle;
			
			return fl;
		}
		
		public object Clone()
		{
			return CloneAs();
		}
	}
}
