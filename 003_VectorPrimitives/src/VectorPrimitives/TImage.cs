/*
 * Wraps a GraphABC picture as a scene object. The constructor makes a blank picture the size of
 * the box, and Reset restores the picture reference saved by CopyToInitial. Draw stretches the
 * picture over the box and then outlines the box. A clone shares the same picture object with the
 * original.
 */
using System;
using GraphABC;

namespace VectorPrimitives
{
	using Core;
	using Structures;
	using Graphics;
	using Main;
	
	public class TImage : TRenderable, ICloneableAs<TImage>, ICloneable
	{
		#region объявления
		
		public void InitializeImage()
		{
		}
		
		internal GraphABC.Picture _image;
		internal GraphABC.Picture _initialImage;
		
		#endregion
		
		public GraphABC.Picture Image
		{
			get
			{
				return _image;
			}
			set
			{
				_image = value;
			}
		}
		public override void CopyToInitial()
		{
			base.CopyToInitial();
			this._initialImage = _image;
		}
		public override void Reset()
		{
			base.Reset();
			this._image = _initialImage;
		}
		public TImage(TPoint position_, TSizeF size_) : base(position_, size_)
		{
			this.InitializeImage();
			// Sizes are truncated toward zero, so a 120.7 by 80.2 box gets a 120 by 80 picture.
			this.Image = new GraphABC.Picture(PABCSystem.PABCSystem.Trunc(_size.Width), PABCSystem.PABCSystem.Trunc(_size.Height));
			this.CopyToInitial();
		}
		public new TImage CloneAs()
		{
			var result = (TImage)((TRenderable)this).CloneAs();
			result.Image = this._image;
			return result;
		}
		public new object Clone()
		{
			return CloneAs();
		}
		internal override void Draw()
		{
			Prepare();
			if (_image != null)
			{
				_image.Draw(PABCSystem.PABCSystem.Trunc(_position.X), PABCSystem.PABCSystem.Trunc(_position.Y), PABCSystem.PABCSystem.Trunc(_size.Width), PABCSystem.PABCSystem.Trunc(_size.Height));
			}
			Graphics.DrawRectangle(_position.X, _position.Y, getRightX(), getRightY());
		}

		protected internal TImage() : base()
		{ InitializeImage(); }
	}
}
