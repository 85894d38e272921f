/*
 * Draws a grid of CountX by CountY cells inside the box, filling each cell with the style whose
 * index Rule returns for its row and column, then runs the base drawing. Rule and Styles are not
 * set by the constructor, so they must be assigned before drawing, and Rule must return a valid
 * index into Styles. CopyToInitial and Reset save and restore the Styles array by reference, so
 * edits to its elements are not undone by Reset.
 */
using System;
using Styles;

namespace VectorPrimitives
{
	using Core;
	using Structures;
	using Graphics;
	using Main;
	
	public class TBoard : TRenderable, ICloneableAs<TBoard>, ICloneable
	{
		#region объявления
		
		public void InitializeBoard()
		{
		}
		
		
		internal Styles.TStyle[] _styles;
		internal int _countX;
		internal int _countY;
		internal System.Func<int, int, int> _rule;
		internal Styles.TStyle[] _initialStyles;
		internal int _initialCountX;
		internal int _initialCountY;
		internal System.Func<int, int, int> _initialRule;
		#endregion
		
		public Styles.TStyle[] Styles
		{
			get
			{
				return _styles;
			}
			set
			{
				_styles = value;
			}
		}
		public int CountX
		{
			get
			{
				return _countX;
			}
			set
			{
				_countX = value;
			}
		}
		public int CountY
		{
			get
			{
				return _countY;
			}
			set
			{
				_countY = value;
			}
		}
		public System.Func<int, int, int> Rule
		{
			get
			{
				return _rule;
			}
			set
			{
				_rule = value;
			}
		}
		public override void CopyToInitial()
		{
			base.CopyToInitial();
			this._initialStyles = _styles;
			this._initialCountX = _countX;
			this._initialCountY = _countY;
			this._initialRule = _rule;
		}
		public override void Reset()
		{
			base.Reset();
			this._styles = _initialStyles;
			this._countX = _initialCountX;
			this._countY = _initialCountY;
			this._rule = _initialRule;
		}
		protected internal void Prepare(int i)
		{
			Graphics.SetBrushColor(_styles[i].FillColor);
			Graphics.SetBrushSolid(_styles[i].IsSolid);
			Graphics.SetBrushStyle(_styles[i].FillStyle);
		}
		public TBoard(TPoint position_, TSizeF size_) : base(position_, size_)
		{
			this.InitializeBoard();
			// The default 10 by 10 grid is then saved as the state Reset returns to.
			this.CountX = 10;
			this.CountY = 10;
			this.CopyToInitial();
		}
		public new TBoard CloneAs()
		{
			var result = (TBoard)((TRenderable)this).CloneAs();
			result.Styles = this._styles;
			result.CountX = this._countX;
			result.CountY = this._countY;
			return result;
		}
		public new object Clone()
		{
			return CloneAs();
		}
		internal override void Draw()
		{
			if (_rule == null)
			{
				throw new InvalidOperationException("Функция Rule не может быть nil.");
			}
			// The cell outlines take this board's border pen.
			Prepare();
			// The box is split evenly into cells, so a 200-wide box with CountX 10 gives cells 20
			// wide, and column 2 spans X+40 to X+60; with a count of zero the loops draw no cells.
			var w = _size.Width / _countX;
			var h = _size.Height / _countY;
			for (int i = 0; i < _countY; ++i)
			{
				for (int j = 0; j < _countX; ++j)
				{
					Prepare(_rule(i, j));
					Graphics.Rectangle(_position.X + j * w, _position.Y + i * h, _position.X + PABCSystem.PABCSystem.Succ(j) * w, _position.Y + PABCSystem.PABCSystem.Succ(i) * h);
				}
			}
			base.Draw();
		}

		protected internal TBoard() : base()
		{ InitializeBoard(); }
	}
}
