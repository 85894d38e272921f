/*
 * Adds a caption and its font settings to a fillable object. Prepare applies the base pen and
 * brush and then the font, for the text shape classes to draw with. Every text field has a saved
 * copy that CopyToInitial fills and Reset restores, and CloneAs copies all six fields onto the
 * base clone.
 */
using System;
using System.Drawing;
using GraphABC;

namespace VectorPrimitives
{
	using Core;
	using Structures;
	using Graphics;
	using Main;

	public class TText : TFillable, ICloneableAs<TText>, ICloneable
	{
		#region объявления

		/// <summary>
		/// Turns null or empty strings into empty strings. The base constructor calls
		/// CopyToInitial, which is virtual, so this class's override runs before the TText
		/// constructor body and saves null strings. This method clears those before the real
		/// defaults are set.
		/// </summary>
		public void EnsureTextDefaults()
		{
			if (String.IsNullOrEmpty(_textString))
			{
				_textString = "";
			}
			if (String.IsNullOrEmpty(_fontName))
			{
				_fontName = "";
			}
			if (String.IsNullOrEmpty(_initialTextString))
			{
				_initialTextString = "";
			}
			if (String.IsNullOrEmpty(_initialFontName))
			{
				_initialFontName = "";
			}
		}
		#endregion

		internal bool _textIsVisible;
		internal string _textString;
		internal System.Drawing.Color _fontColor;
		internal int _fontSize;
		internal string _fontName;
		internal GraphABC.FontStyleType _fontStyle;
		internal bool _initialTextIsVisible;
		internal string _initialTextString;
		internal System.Drawing.Color _initialFontColor;
		internal int _initialFontSize;
		internal string _initialFontName;
		internal GraphABC.FontStyleType _initialFontStyle;
		public bool TextIsVisible
		{
			get
			{
				return _textIsVisible;
			}
			set
			{
				_textIsVisible = value;
			}
		}
		public string TextString
		{
			get
			{
				return _textString;
			}
			set
			{
				_textString = value;
			}
		}
		public System.Drawing.Color FontColor
		{
			get
			{
				return _fontColor;
			}
			set
			{
				_fontColor = value;
			}
		}
		public int FontSize
		{
			get
			{
				return _fontSize;
			}
			set
			{
				_fontSize = value;
			}
		}
		public string FontName
		{
			get
			{
				return _fontName;
			}
			set
			{
				_fontName = value;
			}
		}
		public GraphABC.FontStyleType FontStyle
		{
			get
			{
				return _fontStyle;
			}
			set
			{
				_fontStyle = value;
			}
		}
		public override void CopyToInitial()
		{
			base.CopyToInitial();
			this._initialTextIsVisible = _textIsVisible;
			this._initialTextString = _textString;
			this._initialFontColor = _fontColor;
			this._initialFontSize = _fontSize;
			this._initialFontName = _fontName;
			this._initialFontStyle = _fontStyle;
		}
		public override void Reset()
		{
			base.Reset();
			this._textIsVisible = _initialTextIsVisible;
			this._textString = _initialTextString;
			this._fontColor = _initialFontColor;
			this._fontSize = _initialFontSize;
			this._fontName = _initialFontName;
			this._fontStyle = _initialFontStyle;
		}
		protected internal override void Prepare()
		{
			base.Prepare();
			Graphics.SetFontColor(_fontColor);
			Graphics.SetFontSize(_fontSize);
			// The font is applied on every Prepare, so a change to FontSize shows up at the next
			// draw.
			Graphics.SetFontName(_fontName);
			Graphics.SetFontStyle(_fontStyle);
		}
		public TText(TPoint position_, TSizeF size_) : base(position_, size_)
		{
			this.EnsureTextDefaults();
			// The defaults are visible red 14-point Arial text reading Text in the normal style.
			// The final CopyToInitial saves them as the Reset state.
			this.TextIsVisible = true;
			this.TextString = "Text";
			this.FontColor = Color.Red;
			this.FontSize = 14;
			this.FontName = "Arial";
			this.FontStyle = FontStyleType.fsNormal;
			this.CopyToInitial();
		}
		public new TText CloneAs()
		{
			var result = (TText)((TFillable)this).CloneAs();
			result.TextIsVisible = this._textIsVisible;
			result.TextString = this._textString;
			result.FontColor = this._fontColor;
			result.FontSize = this._fontSize;
			result.FontName = this._fontName;
			result.FontStyle = this._fontStyle;
			return result;
		}
		public new object Clone()
		{
			return CloneAs();
		}

		/// <summary>
		/// This constructor sets no visible defaults; it only turns null strings into empty ones.
		/// </summary>
		protected internal TText() : base()
		{ this.EnsureTextDefaults(); }
	}
}
