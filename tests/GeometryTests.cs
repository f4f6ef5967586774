/*
 * Pins down the geometry conventions the drawing code relies on: right-handed cross products and
 * counter-clockwise angles, and matrices that move points but only turn vectors. It also covers
 * how composed transforms and inverses cancel, point and vector arithmetic with culture-fixed
 * formatting, and a double list that grows past its initial capacity.
 */
using System;
using System.Globalization;
using NordaRia.Geometry;
using Xunit;

namespace Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Compares points within a small tolerance, because rotations and inverses leave
        /// floating-point noise that exact equality would reject.
        /// </summary>
        private static void Near(Point3d expected, Point3d actual)
        {
            Assert.True(expected.IsEqualTo(actual, new Tolerance(1e-9, 1e-9)), $"expected {expected}, got {actual}");
        }

        [Fact]
        public void CrossProductAndNormalFollowTheRightHand()
        {
            var z = Vector3d.XAxis.CrossProduct(Vector3d.YAxis);

            Assert.True(z.IsEqualTo(Vector3d.ZAxis));
            // The vector (3,4,12) has length 13, so its normal must come out at exactly unit
            // length.
            Assert.Equal(1.0, new Vector3d(3, 4, 12).GetNormal().Length, 12);
            // The angle is measured counter-clockwise about Z, so turning from +X to -Y counts as
            // three quarters of a turn (3π/2), not a quarter turn in either direction.
            Assert.Equal(Math.PI * 1.5, Vector3d.XAxis.GetAngleTo(new Vector3d(0, -1, 0), Vector3d.ZAxis), 12);
        }

        [Fact]
        public void RotationAboutACentreMovesPointsButTurnsVectorsOnly()
        {
            var rotation = Matrix3d.Rotation(Math.PI / 2, Vector3d.ZAxis, new Point3d(1, 1, 0));

            // The point (2,1,5) lies at offset (1,0) from the centre (1,1); a quarter turn makes
            // that offset (0,1), giving (1,2), and Z stays 5 because the axis is Z.
            Near(new Point3d(1, 2, 5), new Point3d(2, 1, 5).TransformBy(rotation));
            // Vectors ignore the rotation centre, so the X axis simply turns into the Y axis.
            Assert.True(Vector3d.XAxis.TransformBy(rotation).IsEqualTo(Vector3d.YAxis, new Tolerance(1e-9, 1e-9)));
            // Two opposite displacements multiply to the identity, so the origin stays put.
            Near(new Point3d(0, 0, 0), new Point3d(0, 0, 0).TransformBy(Matrix3d.Displacement(new Vector3d(4, 5, 6)) * Matrix3d.Displacement(new Vector3d(-4, -5, -6))));
        }

        [Fact]
        public void InverseUndoesAComposedTransform()
        {
            var m = Matrix3d.Displacement(new Vector3d(10, -3, 2)) * Matrix3d.Rotation(0.7, new Vector3d(1, 2, 3), new Point3d(4, 0, 1));
            var p = new Point3d(5, 6, 7);

            Near(p, p.TransformBy(m).TransformBy(m.Inverse()));
            // Checks both ways of undoing: applying the two transforms one after the other, and
            // multiplying the inverse by the matrix first.
            Near(p, p.TransformBy(m.Inverse() * m));
        }

        [Fact]
        public void PointArithmeticAndFormatting()
        {
            var a = new Point3d(1, 2, 3);
            var b = new Point3d(4, 6, 3);

            // The offset is (3,4,0), so the distance is 5.
            Assert.Equal(5.0, a.DistanceTo(b));
            Near(b, a + a.GetVectorTo(b));
            Assert.True((b - a).IsEqualTo(new Vector3d(3, 4, 0)));
            // Uses the invariant culture so that the decimal separator is a dot on every machine.
            Assert.Equal("(1.50,2.00,3.00)", new Point3d(1.5, 2, 3).ToString("F2", CultureInfo.InvariantCulture));
        }

        [Fact]
        public void DoubleCollectionGrowsPastItsCapacityAndKeepsOrder()
        {
            // The capacity is 2, so the five adds below force the list to grow.
            var values = new DoubleCollection(2);
            for (int i = 0; i < 5; i++)
                values.Add(i);
            values.Insert(0, 9);
            // Remove takes a value, not an index: [9,0,1,2,3,4] loses the 3 and becomes
            // [9,0,1,2,4], whereas removing index 3 would have dropped the 2 instead.
            values.Remove(3);

            Assert.Equal(new double[] { 9, 0, 1, 2, 4 }, values.ToArray());
        }
    }
}
