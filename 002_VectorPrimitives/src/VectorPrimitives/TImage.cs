/*
 * Draws a picture scaled into the object's box, then outlines the box with the border pen. The
 * constructor creates a blank picture sized to the truncated box dimensions. The Image property
 * can replace it or set it to null, and in that case only the outline is drawn.
 */
using System;
using System.Drawing;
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
	public class TImage : TRenderable, Main.ICloneableAs<TImage>, ICloneable
	{
		internal Picture _image;
		internal Picture _initialImage;
		
	    public Picture Image 
		{ 
			get { return _image; } 
			set { _image = value; } 
		}
		
		public override void CopyToInitial() 
		{ 
			base.CopyToInitial();
			_initialImage = _image;
		}
		public override void Reset() 
		{ 
			base.Reset();
			_image = _initialImage; 
		}
		
		public TImage(TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
			Image = new Picture(PABCSystem.PABCSystem.Trunc(_size.Width), PABCSystem.PABCSystem.Trunc(_size.Height));
			
			CopyToInitial();
		}
		
		public TImage CloneAs()
		{
			var im = (TImage)((TRenderable)this).CloneAs();
			
				im.Image = _image;
				
			return im;
		}
		
		public object Clone()
		{
			return CloneAs();
		}

		internal override void Draw()
		{
			Prepare();
			if (_image != null)
			{
				// A negative size moves the drawing origin to the other edge, so the picture
				// always gets a positive extent: X 100 with width -40 draws from 60 with width 40.
				var drawX = _position.X + (_size.Width < 0.0 ? 1 : 0) * _size.Width;
				var drawY = _position.Y + (_size.Height < 0.0 ? 1 : 0) * _size.Height;
				_image.Draw(PABCSystem.PABCSystem.Trunc(drawX), PABCSystem.PABCSystem.Trunc(drawY), 
							PABCSystem.PABCSystem.Trunc(PABCSystem.PABCSystem.Abs(_size.Width)), PABCSystem.PABCSystem.Trunc(PABCSystem.PABCSystem.Abs(_size.Height)));
			}
			
			Graphics.Graphics.DrawRectangle(_position.X, _position.Y, getRightX(), getRightY());
		}
	}
}
