/*
 * Draws a grid of CountX by CountY cells inside the board's box, and Rule picks each cell's style
 * from the Styles array. Draw sets the border pen once. For every row i and column j it then calls
 * Rule(i, j), loads that TStyle into the brush and draws the cell. Rule and Styles start unset, so
 * both must be assigned before the first draw.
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
	public class TBoard : TRenderable, Main.ICloneableAs<TBoard>, ICloneable
	{
		internal TStyle[] _styles;
		internal int _countX;
		internal int _countY;
		internal Func<int, int, int> _rule;
		internal TStyle[] _initialStyles;
		internal int _initialCountX;
		internal int _initialCountY;
		internal Func<int, int, int> _initialRule;
		
		protected internal void Prepare(int i)
		{
			Graphics.Graphics.SetBrushColor(_styles[i].FillColor);
			Graphics.Graphics.SetBrushSolid(_styles[i].IsSolid);
			Graphics.Graphics.SetBrushStyle(_styles[i].FillStyle);
		}
		
	    public TStyle[] Styles 
		{ 
			get { return _styles; } 
			set { _styles = value; } 
		}
	    public int CountX 
		{ 
			get { return _countX; } 
			set { _countX = value; } 
		}
	    public int CountY 
		{ 
			get { return _countY; } 
			set { _countY = value; } 
		}
	    public Func<int, int, int> Rule 
		{ 
			get { return _rule; } 
			set { _rule = value; } 
		}
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			// Stores the same array reference, not a copy, so changes made to the elements of
			// Styles still show after Reset.
			_initialStyles = _styles;
			_initialCountX = _countX;
			_initialCountY = _countY;
			_initialRule = _rule;
		}
		public override void Reset() 
		{ 
			base.Reset();

			_styles = _initialStyles;
			_countX = _initialCountX;
			_countY = _initialCountY;
			_rule = _initialRule;
		}
		
		public TBoard(TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
			CountX = 10;
			CountY = 10;
			
			CopyToInitial();
		}
		
		public TBoard CloneAs()
		{
			var bd = (TBoard)((TRenderable)this).CloneAs();
	        
				bd.Styles = _styles;
				bd.CountX = _countX;
				bd.CountY = _countY;
			
			return bd;
		}
		
		public object Clone()
		{
			return CloneAs();
		}

		internal override void Draw()
		{
			if (_rule == null)
				throw new InvalidOperationException("Функция Rule не может быть nil.");
			
			// The cell outlines take this board's border pen.
			Prepare();
			// The box is divided evenly. A 200 by 100 box with 10 by 10 cells gives cells of 20 by
			// 10, so cell i=2, j=3 spans x from X+60 to X+80 and y from Y+20 to Y+30.
			var Sx = _size.Width / _countX;
			var Sy = _size.Height / _countY;
			
			for (int i = 0; i < _countY; i++)
			{
				for (int j = 0; j < _countX; j++)
				{
					// Rule must return an index inside Styles; a value outside it makes the array
					// access throw.
					Prepare(_rule(i, j));
					Graphics.Graphics.Rectangle(
					_position.X + j * Sx,
					_position.Y + i * Sy,
					_position.X + ((j + 1) * Sx),
					_position.Y + ((i + 1) * Sy)
					);
				}
			}
			
			base.Draw();
		}
	}
}
