/*
 * Base for drawable shapes, adding a visibility flag and border pen settings to a box. Prepare
 * loads the pen color, width and dash style, and subclasses call it before drawing, often through
 * overrides that add brush or font settings. CopyToInitial and Reset save and restore the pen
 * values. New objects start visible, with a solid dark blue border of width 1.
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
	public class TRenderable : TBox, Main.ICloneableAs<TRenderable>, ICloneable
	{
		internal bool _isVisible;
		internal Color _borderColor;
		internal int _borderWidth;
		internal DashStyle _borderStyle;
		internal bool _initialIsVisible;
		internal Color _initialBorderColor;
		internal int _initialBorderWidth;
		internal DashStyle _initialBorderStyle;
		
		/// <summary>
		/// Virtual so that TFillable and TText can extend it. Each of those overrides calls this
		/// first, so the pen is set before the brush or the font.
		/// </summary>
		protected internal virtual void Prepare()
		{
			Graphics.Graphics.SetPenColor(_borderColor);
			Graphics.Graphics.SetPenWidth(_borderWidth);
			Graphics.Graphics.SetPenStyle(_borderStyle);
		}
		
	    public bool IsVisible 
		{ 
			get { return _isVisible; } 
			set { _isVisible = value; } 
		}
	    public Color BorderColor 
		{ 
			get { return _borderColor; } 
			set { _borderColor = value; } 
		}
        public int BorderWidth 
		{ 
			get { return _borderWidth; } 
			set { _borderWidth = value; } 
		}
        public DashStyle BorderStyle 
		{ 
			get { return _borderStyle; } 
			set { _borderStyle = value; } 
		}
		
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			_initialIsVisible = _isVisible;
			_initialBorderColor = _borderColor;
			_initialBorderWidth = _borderWidth;
			_initialBorderStyle = _borderStyle;
		}
		/// <summary>
		/// This also overrides the parent Reset, so the same Reset runs whatever the static type of
		/// the reference.
		/// </summary>
		public override void Reset() 
		{ 
			base.Reset();
			_isVisible = _initialIsVisible;
			_borderColor = _initialBorderColor;
			_borderWidth = _initialBorderWidth;
			_borderStyle = _initialBorderStyle;
		}
		
		public TRenderable(TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
			IsVisible = true;
			BorderColor = Color.DarkBlue;
			BorderWidth = 1;
			BorderStyle = DashStyle.Solid;
			
			CopyToInitial();
		}
		
		public TRenderable CloneAs()
		{
			// The cast makes this call the TBox version, which ends at TOrigin.CloneAs, so the
			// clone is created once at the root and each level then sets its own fields.
			var rt = (TRenderable)((TBox)this).CloneAs();
			
		        rt.IsVisible = _isVisible;
		        rt.BorderColor = _borderColor;
		        rt.BorderWidth = _borderWidth;
		        rt.BorderStyle = _borderStyle;
			
			return rt;
		}
		
		public object Clone()
		{
			return CloneAs();
		}
	}
}
