/*
 * Bundles the three brush settings for one fill: its color, whether it is solid, and its hatch
 * pattern. TBoard keeps an array of these and applies one to each cell. The one-argument
 * constructor gives a solid fill with BackwardDiagonal stored as the hatch.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using GraphABC;

namespace Styles
{
	public struct TStyle
	{
		internal Color _fillColor;
		internal bool _isSolid;
		internal HatchStyle _fillStyle;
		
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
		
		public TStyle(Color fillColor_, bool isSolid_, HatchStyle fillStyle_)
		{
			_fillColor = fillColor_;
			_isSolid = isSolid_;
			_fillStyle = fillStyle_;
		}
		
		public TStyle(Color fillColor_) 
			: this(fillColor_, true, HatchStyle.BackwardDiagonal)
		{
		}
	}
}
