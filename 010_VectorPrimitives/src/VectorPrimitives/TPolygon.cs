using System;
using Graphics;
using GraphABC;
using Structures;

namespace VectorPrimitives
{
    /// <summary>
    /// A polygon whose vertices are given in percent of the shape's box, so resizing or moving the
    /// shape reshapes it.
    /// </summary>
    public class TPolygon : TFillable, Main.ICloneableAs<TPolygon>, ICloneable
    {
        public void TypeInit()
        {
            
        }
        
        
        internal TRelativePoint[] _points;
        internal TRelativePoint[] _initialPoints;

        
        protected internal override void CopyToInitial()
        {
            base.CopyToInitial();
            
            // A copy is kept, so changing elements of Points does not change what Reset restores.
            _initialPoints = (TRelativePoint[])_points?.Clone();
        }
        public TRelativePoint[] Points { get => _points; set => _points = value; }
        public TPolygon(TRelativePoint[] points_, TPoint position_, TSizeF size_) : base(position_, size_)
        {
            TypeInit();
            Points = points_;
            
            CopyToInitial();
        }
        
        public object Clone() => CloneAs();
        public TPolygon CloneAs()
        {
            var rs = (TPolygon)base.CloneAs();
            
            // The clone gets its own copy of the vertex array.
            rs.Points = (TRelativePoint[])_points?.Clone();

            return rs;
        }

        public override void Reset()
        {
            base.Reset();
            
            _points = (TRelativePoint[])_initialPoints?.Clone();
        }

        internal override void Draw()
        {
            Prepare();
            
            // Builds an array with one TPoint per vertex. A null vertex array throws here.
            TPoint[] points = new TPoint[_points.Length];
            
            for (int index = 0; index < _points.Length; ++index)
            {
                // Each percentage maps linearly onto the box. With the box at (10,20)-(110,220),
                // vertex (50,100) gives x = 10 + 100*50/100 = 60 and y = 20 + 200*100/100 = 220.
                // Results are truncated.
                points[index] = new TPoint(PABCSystem.PABCSystem.Trunc(_position.X + (getRightX() - _position.X) * _points[index].X / 100), PABCSystem.PABCSystem.Trunc(_position.Y + (getRightY() - _position.Y) * _points[index].Y / 100));
            }

            Graphics.Graphics.Polygon(points);
        }

        protected internal TPolygon()
        {
            TypeInit();
        }
    }
}
