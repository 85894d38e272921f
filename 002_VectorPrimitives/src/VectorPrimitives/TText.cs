/*
 * Adds a text label to a filled shape. Prepare loads the font color, size, name and style after
 * the pen and the brush. The shape subclasses draw the string centered in the box when
 * TextIsVisible is set. New objects show "Text" in red Arial, size 14, normal style. CopyToInitial
 * and Reset save and restore every text setting, and CloneAs copies them.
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
	public class TText : TFillable, Main.ICloneableAs<TText>, ICloneable
	{
		internal bool _textIsVisible;
		internal string _textString;
		internal Color _fontColor;
		internal int _fontSize;
		internal string _fontName;
		internal FontStyleType _fontStyle;
		internal bool _initialTextIsVisible;
		internal string _initialTextString;
		internal Color _initialFontColor;
		internal int _initialFontSize;
		internal string _initialFontName;
		internal FontStyleType _initialFontStyle;
		
		/// <summary>
		/// Replaces null or empty current and saved text and font names with an empty string. It
		/// runs at the start of the constructor, after the base constructors have already taken a
		/// snapshot while these fields were still null.
		/// </summary>
		void primaryCheck()
		{
			if (string.IsNullOrEmpty(_textString))
				_textString = "";
			if (string.IsNullOrEmpty(_fontName))
				_fontName = "";
				
			if (string.IsNullOrEmpty(_initialTextString))
				_initialTextString = "";
			if (string.IsNullOrEmpty(_initialFontName))
				_initialFontName = "";
		}
		
		protected internal override void Prepare()
		{
			// Runs the pen and brush setup first, so a shape needs one Prepare call for its
			// border, fill and font.
			base.Prepare();
			Graphics.Graphics.SetFontColor(_fontColor);
			Graphics.Graphics.SetFontSize(_fontSize);
			Graphics.Graphics.SetFontName(_fontName);
			Graphics.Graphics.SetFontStyle(_fontStyle);
		}
		
	    public bool TextIsVisible 
		{ 
			get { return _textIsVisible; } 
			set { _textIsVisible = value; } 
		}
        public string TextString 
		{ 
			get { return _textString; } 
			set { _textString = value; } 
		}
        public Color FontColor 
		{ 
			get { return _fontColor; } 
			set { _fontColor = value; } 
		}
        public int FontSize 
		{ 
			get { return _fontSize; } 
			set { _fontSize = value; } 
		}
        public string FontName 
		{ 
			get { return _fontName; } 
			set { _fontName = value; } 
		}
        public FontStyleType FontStyle 
		{ 
			get { return _fontStyle; } 
			set { _fontStyle = value; } 
		}
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			_initialTextIsVisible = _textIsVisible;
			_initialTextString = _textString;
			_initialFontColor = _fontColor;
			_initialFontSize = _fontSize;
			_initialFontName = _fontName;
			_initialFontStyle = _fontStyle;
		}
		public override void Reset() 
		{ 
			base.Reset();
			_textIsVisible = _initialTextIsVisible;
			_textString = _initialTextString;
			_fontColor = _initialFontColor;
			_fontSize = _initialFontSize;
			_fontName = _initialFontName;
			_fontStyle = _initialFontStyle;
		}
		
		public TText(TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
			primaryCheck();
			
			TextIsVisible = true;
			TextString = "Text";
			FontColor = Color.Red;
			FontSize = 14;
			FontName = "Arial";
			FontStyle = FontStyleType.fsNormal;
			
			// Records the defaults above as the snapshot; the CopyToInitial calls made earlier by
			// the base constructors ran before these values were assigned.
			CopyToInitial();
		}
		
		public TText CloneAs()
		{
			// The strings are shared by reference. .NET strings are immutable, so a later change
			// on either object replaces the string rather than altering it.
			var ft = (TText)((TFillable)this).CloneAs();
		        ft.TextIsVisible = _textIsVisible;
				ft.TextString = _textString;
				ft.FontColor = _fontColor;
				ft.FontSize = _fontSize;
				ft.FontName = _fontName;
				ft.FontStyle = _fontStyle;
			
			return ft;
		}
		
		public object Clone()
		{
			return CloneAs();
		}
	}
}
