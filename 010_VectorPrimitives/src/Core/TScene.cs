/*
 * Holds the ordered list of renderables for one screen and paints them each frame. Draw first
 * fills the background, either stretching Image over the window size or clearing to Background,
 * and then draws the objects in insertion order, so later additions appear on top.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Events;
using Graphics;
using GraphABC;
using Structures;
using VectorPrimitives;

namespace Core
{
    public sealed class TScene
    {
        public void TypeInit()
        {
            
        }
        
        
        internal List<TRenderable> _objects;
        internal Color _background;
        internal bool _imageIsUsedInsteadColor;
        internal Picture _image;
        /// <summary>
        /// Refuses to switch to image mode while Image is null, which lets Draw use _image without
        /// a check; turning image mode off is always allowed.
        /// </summary>
        internal void setImageIsUsedInsteadColor(bool value)
        {
            if (value && _image == null) 
                throw new InvalidOperationException("Изображение Image не может быть nil на момент установки свойства ImageIsUsedInsteadColor в true. [Установите ссылку на изображение в Image.]");
            _imageIsUsedInsteadColor = value;
        }
        public Color Background { get => _background; set => _background = value; }
        public bool ImageIsUsedInsteadColor { get => _imageIsUsedInsteadColor; set => setImageIsUsedInsteadColor(value); }
        public Picture Image { get => _image; set => _image = value; }
        public TScene(Color background_)
        {
            TypeInit();
            _objects = new List<TRenderable>();
            Background = background_;
        }

        public void Add(TRenderable item)
        {
            _objects.Add(item);
        }

        public void Remove(TRenderable item)
        {
            // List.Remove removes only the first match and does nothing if the item is absent; an
            // item added twice is drawn twice.
            _objects.Remove(item);
        }
        
        internal void Draw()
        {
            Graphics.Graphics.SetBrushSolid(true);
            TSize size = new TSize();
            if (_imageIsUsedInsteadColor)
            {
                size = Graphics.Graphics.GetWindowSize();
                _image.Draw(0, 0, size.Width, size.Height);
            }
            else
            {
                Graphics.Graphics.Clear(_background);
            }
            // Adding or removing objects from inside a renderable's Draw would throw, because the
            // list is being enumerated at that point.
            foreach (var vo in _objects)
            {
                vo.Draw();
            }
        }
    }
}
