/*
 * Fillable shape that carries a text label and its font, plus a snapshot of each setting for
 * Reset. The public constructor sets the defaults (visible, the text "Text", red 14-point Arial,
 * normal style) and then calls CopyToInitial. Reset therefore returns to those defaults, or to
 * whatever state was current at the last CopyToInitial. Prepare pushes the font settings to
 * Graphics after the base settings, and the subclasses call it before drawing.
 */
using System.Drawing;
using GraphABC;
using Structures;

namespace VectorPrimitives
{
    public class TText : TFillable, Main.ICloneableAs<TText>, System.ICloneable
    {
        /// <summary>
        /// Replaces null strings with empty ones, so the parameterless constructor leaves all four
        /// string fields non-null. In the public constructor it runs before the defaults are
        /// assigned, and they then overwrite these values.
        /// </summary>
        public void TypeInit()
        {
            if (string.IsNullOrEmpty(_textString)) _textString = "";
            if (string.IsNullOrEmpty(_fontName)) _fontName = "";
            
            if (string.IsNullOrEmpty(_initialTextString)) _initialTextString = "";
            if (string.IsNullOrEmpty(_initialFontName)) _initialFontName = "";
        }
        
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
        /// Because Graphics holds a single shared font state, calling this at the start of each
        /// subclass Draw makes the font match this object even if another object changed the font
        /// in between.
        /// </summary>
        protected internal override void Prepare()
        {
            base.Prepare();
            Graphics.Graphics.SetFontColor(_fontColor);
            Graphics.Graphics.SetFontSize(_fontSize);
            Graphics.Graphics.SetFontName(_fontName);
            Graphics.Graphics.SetFontStyle(_fontStyle);
        }
        /// <summary>
        /// Records the current values as the state Reset returns to. Strings are immutable, so
        /// setting TextString later does not alter the snapshot.
        /// </summary>
        protected internal override void CopyToInitial()
        {
            base.CopyToInitial();
            
            _initialTextIsVisible = _textIsVisible;
            _initialTextString = _textString;
            _initialFontColor = _fontColor;
            _initialFontSize = _fontSize;
            _initialFontName = _fontName;
            _initialFontStyle = _fontStyle;
        }
        public bool TextIsVisible { get => _textIsVisible; set => _textIsVisible = value; }
        public string TextString { get => _textString; set => _textString = value; }
        public Color FontColor { get => _fontColor; set => _fontColor = value; }
        public int FontSize { get => _fontSize; set => _fontSize = value; }
        public string FontName { get => _fontName; set => _fontName = value; }
        public FontStyleType FontStyle { get => _fontStyle; set => _fontStyle = value; }
        public TText(TPoint position_, TSizeF size_) : base(position_, size_)
        {
            TypeInit();
            TextIsVisible = true;
            TextString = "Text";
            FontColor = Color.Red;
            FontSize = 14;
            FontName = "Arial";
            FontStyle = FontStyleType.fsNormal;
           
            CopyToInitial();
        }
        
        public object Clone() => CloneAs();
        /// <summary>
        /// Copies only the current values; this method does not copy the _initial fields.
        /// </summary>
        public TText CloneAs()
        {
            var rs = (TText)base.CloneAs();

            rs.TextIsVisible = _textIsVisible;
            rs.TextString = _textString;
            rs.FontColor = _fontColor;
            rs.FontSize = _fontSize;
            rs.FontName = _fontName;
            rs.FontStyle = _fontStyle;
            
            return rs;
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

        /// <summary>
        /// Parameterless constructor skips the defaults: strings are left empty, FontSize is 0,
        /// TextIsVisible is false, and CopyToInitial is not called.
        /// </summary>
        protected internal TText()
        {
            TypeInit();
        }
    }
}
