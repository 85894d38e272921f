/*
 * Adds brush settings (colour, solid flag and hatch pattern) to a renderable object.
 * CopyToInitial, Reset and Prepare each call the base version first and then handle the brush, so
 * every level of the hierarchy saves, restores or applies its own part.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace VectorPrimitives
{
	using Core;
	using Graphics;
	using Structures;
	using Main;
	
	public class TFillable : TRenderable, ICloneableAs<TFillable>, ICloneable
	{
		#region объявления
		
		public void InitializeDefaults()
		{
		}
		
		internal System.Drawing.Color _fillColor;
		internal bool _isSolid;
		internal System.Drawing.Drawing2D.HatchStyle _fillStyle;
		internal System.Drawing.Color _initialFillColor;
		internal bool _initialIsSolid;
		internal System.Drawing.Drawing2D.HatchStyle _initialFillStyle;
		
		#endregion
		
		public System.Drawing.Color FillColor
		{
			get
			{
				return _fillColor;
			}
			set
			{
				_fillColor = value;
			}
		}
		public bool IsSolid
		{
			get
			{
				return _isSolid;
			}
			set
			{
				_isSolid = value;
			}
		}
		public System.Drawing.Drawing2D.HatchStyle FillStyle
		{
			get
			{
				return _fillStyle;
			}
			set
			{
				_fillStyle = value;
			}
		}
		public override void CopyToInitial()
		{
			base.CopyToInitial();
			this._initialFillColor = _fillColor;
			this._initialIsSolid = _isSolid;
			this._initialFillStyle = _fillStyle;
		}
		public override void Reset()
		{
			base.Reset();
			this._fillColor = _initialFillColor;
			this._isSolid = _initialIsSolid;
			this._fillStyle = _initialFillStyle;
		}
		protected internal override void Prepare()
		{
			base.Prepare();
			Graphics.SetBrushColor(_fillColor);
			Graphics.SetBrushSolid(_isSolid);
			Graphics.SetBrushStyle(_fillStyle);
		}
		public TFillable(TPoint position_, TSizeF size_) : base(position_, size_)
		{
			this.InitializeDefaults();
			// New objects start light blue, solid, with a backward diagonal hatch, and these
			// values are saved so that Reset returns to them.
			this.FillColor = Color.LightBlue;
			this.IsSolid = true;
			this.FillStyle = HatchStyle.BackwardDiagonal;
			this.CopyToInitial();
		}
		public new TFillable CloneAs()
		{
			// The brush fields are copied explicitly onto the result of the base clone.
			var result = (TFillable)((TRenderable)this).CloneAs();
			result.FillColor = this._fillColor;
			result.IsSolid = this._isSolid;
			result.FillStyle = this._fillStyle;
			return result;
		}
		public new object Clone()
		{
			return CloneAs();
		}

		/// <summary>
		/// This constructor sets no brush defaults and takes no snapshot itself, so the fields keep
		/// their zero values until assigned.
		/// </summary>
		protected internal TFillable() : base()
		{ InitializeDefaults(); }
	}
}
