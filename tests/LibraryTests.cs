/*
 * Checks the library's shapes and helpers, most of them without drawing: cloning and Reset on each
 * shape class, hidden shapes, moving, aligning and swapping boxes, and a scene's background image.
 * It also covers point and box hit tests, loading a Picture and drawing part of it scaled, random
 * value ranges, and the rule that a TInterpolatorsUnion's members share a step count. Tests that
 * read pixels first call Engine.Fresh and draw a frame of the current scene.
 */
using System;
using System.Drawing;
using Core;
using Interpolators;
using Structures;
using VectorPrimitives;
using Xunit;
using EM = ExtensionMethods.ExtensionMethods;

public class LibraryTests
{
    static TPoint P(double x, double y) { return new TPoint(x, y); }
    static TSizeF S(double w, double h) { return new TSizeF(w, h); }

    [Fact]
    public void CloneGivesTheSameClassWithItsFieldsAndItsOwnReset()
    {
        var shapes = new TRenderable[]
        {
            new TLine(P(1, 2), S(3, 4)), new TRectangle(P(1, 2), S(3, 4)), new TEllipse(P(1, 2), S(3, 4)),
            new TText(P(1, 2), S(3, 4)), new TRectangleText(P(1, 2), S(3, 4)), new TEllipseText(P(1, 2), S(3, 4)),
            new TImage(P(1, 2), S(3, 4)), new TBoard(P(1, 2), S(3, 4)), new TPolygon(new TRelativePoint[0], P(1, 2), S(3, 4)),
            new TPathVisualizer(P(1, 2), S(3, 4)),
        };
        // Each shape is moved to (6,7) and recoloured before cloning. The copy must carry those
        // changed values, and Reset on the copy must return to them rather than to the
        // constructor's (1,2).
        foreach (var shape in shapes)
        {
            shape.MoveOn(5, 5);
            shape.BorderColor = Color.Green;
            var copy = (TRenderable)((ICloneable)shape).Clone();
            Assert.IsType(shape.GetType(), copy);
            Assert.NotSame(shape, copy);
            Assert.Equal((P(6, 7), S(3, 4), Color.Green), (copy.Position, copy.Size, copy.BorderColor));
            copy.MoveOn(10, 10);
            copy.Size = S(8, 8);
            copy.BorderColor = Color.Pink;
            ((TOrigin)copy).Reset();
            Assert.Equal((P(6, 7), S(3, 4), Color.Green), (copy.Position, copy.Size, copy.BorderColor));
        }
        var text = new TEllipseText(P(1, 2), S(3, 4)) { TextString = "copy" };
        // CloneAs keeps the text of the source.
        Assert.Equal("copy", text.CloneAs().TextString);
    }

    [Fact]
    public void ResetThroughTheBaseRestoresTextPictureAndPoints()
    {
        var text = new TEllipseText(P(1, 2), S(3, 4));
        text.TextString = "changed";
        ((TOrigin)text).Reset();
        // "Text" is expected as the text a TEllipseText is built with, and Reset restores it even
        // when called through TOrigin.
        Assert.Equal("Text", text.TextString);
        var image = new TImage(P(1, 2), S(3, 4));
        var picture = image.Image;
        image.Image = new GraphABC.Picture(5, 5);
        ((TOrigin)image).Reset();
        // Reset is expected to give back the same Picture object, not an equal copy.
        Assert.Same(picture, image.Image);
        var polygon = new TPolygon(new[] { new TRelativePoint(10, 20) }, P(1, 2), S(3, 4));
        var clone = polygon.CloneAs();
        clone.Points[0].X = 50;
        // Changing the clone's point leaves the original at 10, so the clone's points are its own.
        Assert.Equal(10, polygon.Points[0].X);
        polygon.Points[0].X = 90;
        ((TOrigin)polygon).Reset();
        // Reset restores the point to the 10 it was built with, after it was changed to 90.
        Assert.Equal(10, polygon.Points[0].X);
    }

    [Fact]
    public void HiddenShapesAreNotDrawn()
    {
        Engine.Fresh();
        Core.Core.Scene.Add(new TEllipse(P(50, 50), S(100, 60)) { FillColor = Color.Red, IsVisible = false });
        // The ellipse would cover (100,80), so a LightBlue pixel there shows it was not drawn.
        Assert.Equal(Color.LightBlue.ToArgb(), Engine.Frame(100, 80).ToArgb());
    }

    [Fact]
    public void BoxesMoveAlignAndSwap()
    {
        var box = new TRectangle(P(10, 20), S(30, 40));
        box.MoveOn(5, -3);
        // 10+5 and 20−3.
        Assert.Equal(P(15, 17), box.Position);
        var target = new TRectangle(P(100, 100), S(50, 40));
        box.MoveTo(target);
        Assert.Equal(P(100, 100), box.Position);
        // Maps each corner name to that corner of a box through the EM helpers.
        Func<TBox, TPointName, TPoint> corner = (b, n) =>
            n == TPointName.LeftTop ? b.Position : n == TPointName.RightTop ? EM.TopRight(b) : n == TPointName.RightBottom ? EM.BottomRight(b) : EM.BottomLeft(b);
        // All 16 pairs: the box's from corner must land on the target's to corner, and the box's
        // size must not change.
        foreach (TPointName from in Enum.GetValues(typeof(TPointName)))
            foreach (TPointName to in Enum.GetValues(typeof(TPointName)))
            {
                box.AlignBy(from, to, target);
                Assert.Equal(corner(target, to), corner(box, from));
                Assert.Equal(S(30, 40), box.Size);
            }
        box.Position = P(1, 2);
        EM.Swap(box, target);
        // Swap exchanges only the two positions checked here.
        Assert.Equal((P(100, 100), P(1, 2)), (box.Position, target.Position));
    }

    [Fact]
    public void SceneImageNeedsAPictureAndThenFillsTheWindow()
    {
        Engine.Fresh();
        var scene = new TScene(Color.White);
        // Choosing the image without a Picture is expected to throw and to leave the flag false.
        Assert.Throws<InvalidOperationException>(() => scene.ImageIsUsedInsteadColor = true);
        Assert.False(scene.ImageIsUsedInsteadColor);
        scene.Image = new GraphABC.Picture(10, 10);
        scene.Image.graphics.Clear(Color.Blue);
        scene.ImageIsUsedInsteadColor = true;
        TCore.CurrentScene = scene;
        // The picture is 10 x 10, yet (400,300) is expected blue, so the image must be drawn over
        // the whole window.
        Assert.Equal(Color.Blue.ToArgb(), Engine.Frame(400, 300).ToArgb());
    }

    [Fact]
    public void PointsAndBoxesMeet()
    {
        var box = new TRectangle(P(10, 10), S(20, 20));
        // The box spans 10..30 on both axes with its edges included. (30,10) is its top-right
        // corner, while x 31 and y 9 lie just outside.
        Assert.True(EM.IsIn(box, P(15, 25)));
        Assert.True(EM.IsIn(box, P(30, 10)));
        Assert.False(EM.IsIn(box, P(31, 15)));
        Assert.False(EM.IsIn(box, P(15, 9)));
        // The cases are overlapping, containing, disjoint (40 is past 30), and a thin strip at
        // 15..20 crossing the box.
        Assert.True(EM.IntersectsWith(box, new TRectangle(P(25, 25), S(20, 20))));
        Assert.True(EM.IntersectsWith(box, new TRectangle(P(0, 0), S(100, 100))));
        Assert.False(EM.IntersectsWith(box, new TRectangle(P(40, 0), S(5, 100))));
        Assert.True(EM.IntersectsWith(box, new TRectangle(P(15, 0), S(5, 100))));
    }

    [Fact]
    public void PictureLoadsAFileHeldOpenAndDrawsAPartScaled()
    {
        var path = System.IO.Path.GetTempFileName();
        var picture = new GraphABC.Picture(20, 20);
        picture.graphics.Clear(Color.Red);
        picture.graphics.FillRectangle(Brushes.Blue, 10, 0, 10, 10);
        picture.bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
        // The file stays open with FileShare.Read while the Picture loads it, so loading must not
        // need the file to itself.
        using (new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            picture = new GraphABC.Picture(path);
        var target = new Bitmap(40, 40);
        // The source part (10,0,10,10) is the blue quarter, and it is drawn into a 20 x 20 area at
        // (10,10), so it is scaled 2 times.
        picture.Draw(10, 10, 20, 20, new Rectangle(10, 0, 10, 10), System.Drawing.Graphics.FromImage(target));
        // (11,11) and (28,28) lie inside the 10..30 area drawn to. (5,5) lies outside it and keeps
        // the new bitmap's ARGB value of 0.
        Assert.Equal((Color.Blue.ToArgb(), Color.Blue.ToArgb(), 0), (target.GetPixel(11, 11).ToArgb(), target.GetPixel(28, 28).ToArgb(), target.GetPixel(5, 5).ToArgb()));
    }

    [Fact]
    public void RandomObjectsStayInTheirRanges()
    {
        for (int i = 0; i < 1000; i++)
        {
            var x = RandomObjects.RandomObjects.Random(10, 20);
            // Going by the checks below, the arguments give x within 0..10 and y within 5..6.
            var p = RandomObjects.RandomObjects.RandomPoint(0, 5, 10, 6);
            var s = RandomObjects.RandomObjects.RandomSizeF(1, 2);
            Assert.InRange(x, 10, 20);
            Assert.InRange(p.X, 0, 10);
            Assert.InRange(p.Y, 5, 6);
            Assert.InRange(s.Width, 1, 2);
            Assert.InRange(s.Height, 1, 2);
        }
    }

    [Fact]
    public void InterpolatorsUnionRefusesDifferentStepCounts()
    {
        Func<double, double> f = x => x;
        // The third member's step count of 6 differs from the first two members' 5, so the
        // constructor is expected to refuse it.
        Assert.Throws<ArgumentException>(() => new TInterpolatorsUnion(new TInterpolator(f, 0, 1, 5), new TInterpolator(f, 0, 1, 5), new TInterpolator(f, 0, 1, 6)));
        var first = new TInterpolator(f, 0, 1, 5);
        var union = new TInterpolatorsUnion(first, new TInterpolator(f, 0, 1, 5), new TInterpolator(f, 0, 1, 5));
        // Setting a member with another step count is expected to throw and to leave the old
        // member in place.
        Assert.Throws<ArgumentException>(() => union.First = new TInterpolator(f, 0, 1, 4));
        Assert.Same(first, union.First);
    }
}
