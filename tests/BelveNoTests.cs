/*
 * Runs the BelveNo linear and continued dimension commands on drawings built for each test, with
 * answers fed as newline-separated lines, and checks either the printed text or the dimensions
 * left in the current space. Run builds a new document and commits the given entities, then points
 * the Editor's static input and output at string buffers before calling the command. ModelSpace
 * reads back the unerased entities of the active drawing's current space. Tests that call
 * HostRun.Run instead pass a command name as the first line and check only the printed text.
 */
using System.IO;
using System.Linq;
using BelveNo.Command.DimContinue;
using BelveNo.Command.DimLinear;
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.Runtime;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The BelveNo dimension commands, run on a new drawing with typed answers.
    /// </summary>
    public class BelveNoTests
    {
        /// <summary>
        /// Opens a new drawing holding the entities, runs the command on it and returns what it
        /// printed.
        /// </summary>
        private static string Run(System.Action command, string input, params Entity[] entities)
        {
            // The new document is expected to be the active one, because ModelSpace later reads
            // MdiActiveDocument.
            var document = Application.DocumentManager.Add(null);
            using (var tr = document.Database.TransactionManager.StartTransaction())
            {
                var space = (BlockTableRecord)tr.GetObject(document.Database.CurrentSpaceId, OpenMode.ForWrite);
                foreach (var entity in entities)
                {
                    space.AppendEntity(entity);
                    tr.AddNewlyCreatedDBObject(entity, true);
                }
                // The entities are committed before the command runs, so that point picks can find
                // them in the current space.
                tr.Commit();
            }
            var output = new StringWriter();
            // Input and output are static on Editor, so they are set anew on every run, just
            // before the command reads its answers.
            Editor.Input = new StringReader(input);
            Editor.Output = output;
            command();
            return output.ToString();
        }

        /// <summary>
        /// The entities of the active drawing's current space, as the engine holds them.
        /// </summary>
        private static T[] ModelSpace<T>() where T : Entity
        {
            var drawing = Application.DocumentManager.MdiActiveDocument.Drawing;
            // Erased entities are left out, so anything a command undid does not count; each
            // remaining one is wrapped by its address and kept only if it is a T.
            return drawing.CurrentSpace.Entities.Where(e => !e.IsErased).Select(e => RXObject.Create(e.Address, false)).OfType<T>().ToArray();
        }

        [Fact]
        public void DimLinearFromTheStartLeavesARotatedDimension()
        {
            var output = HostRun.Run("IJDimLinear\n0,0\n30,40\nH\n0,50\n", typeof(DimLinearCmd));

            Assert.Contains("added RotatedDimension", output);
            // Rotation 0 measures along X, so the points 0,0 and 30,40 give a measurement of 30
            // and ignore the 40 in Y.
            Assert.Contains("xline1 (0,0,0) xline2 (30,40,0) dimline (0,50,0) rotation 0 measurement 30 ", output);
        }

        [Fact]
        public void DimLinearOnAPickedLineOrCircleTakesItsEndsOrItsDiameter()
        {
            // The pick 5,0 lies on the line, which runs from y -10 to y 10 and crosses y 0 at x 5.
            // V then measures in Y, giving 20.
            var lineOutput = Run(() => new DimLinearCmd().OnCommand(), "O\n5,0\nV\n20,0\n", new Line(new Point3d(0, -10, 0), new Point3d(10, 10, 0)));
            var line = ModelSpace<RotatedDimension>().Single();

            Assert.Equal(20, line.Measurement, 9);
            // The extension line points are ordered by X, so the test does not depend on which end
            // of the line the command takes first.
            Assert.Equal(new[] { new Point3d(0, -10, 0), new Point3d(10, 10, 0) }, new[] { line.XLine1Point, line.XLine2Point }.OrderBy(p => p.X));

            // The pick 3,4 lies on the circle, since 3² + 4² = 25 = 5². H then gives the diameter,
            // 10.
            Run(() => new DimLinearCmd().OnCommand(), "O\n3,4\nH\n0,20\n", new Circle { Center = Point3d.Origin, Radius = 5 });
            var circle = ModelSpace<RotatedDimension>().Single();

            Assert.Equal(10, circle.Measurement, 9);
        }

        [Fact]
        public void DimLinearTextAndAngleKeywordsSetTheDimensionText()
        {
            // T sets the text to L=<> and A sets the text angle; 45 is typed in degrees and stored
            // in radians, so it is checked against π/4.
            Run(() => new DimLinearCmd().OnCommand(), "0,0\n10,0\nT\nL=<>\nA\n45\n5,5\n");
            var dimension = ModelSpace<RotatedDimension>().Single();

            Assert.Equal("L=<>", dimension.DimensionText);
            Assert.Equal(System.Math.PI / 4, dimension.TextRotation, 9);
        }

        [Fact]
        public void DimLinearContinueWithoutAnEarlierDimensionSaysSoAndEnds()
        {
            // A single empty answer on a drawing with no dimensions is expected to print the
            // message and add nothing.
            var output = Run(() => new DimLinearCmd().OnCommand(), "\n");

            Assert.Contains("no earlier rotated dimension", output);
            Assert.Empty(ModelSpace<RotatedDimension>());
        }

        [Fact]
        public void DimContinueFromTheStartChainsUndoesAndContinues()
        {
            // The first dimension spans 0,0 to 30,0 with its line at y 20, and 15,20 picks it.
            // 60,0 continues it from 30 to 60, a measurement of 30. 90,0 is undone by U, so 100,0
            // continues from 60, a measurement of 40. The empty answer and ESC end the command.
            var output = HostRun.Run("IJDimLinear\n0,0\n30,0\nH\n0,20\nIJDimContinue\n15,20\n60,0\n90,0\nU\n100,0\n\nESC\n", typeof(DimContinueCmd));

            Assert.Contains("layer 0: xline1 (30,0,0) xline2 (60,0,0) dimline (60,20,0) rotation 0 measurement 30 ", output);
            Assert.Contains("xline1 (60,0,0) xline2 (100,0,0) dimline (100,20,0) rotation 0 measurement 40 ", output);
            Assert.DoesNotContain("xline2 (90,0,0)", output);
        }

        [Fact]
        public void DimContinueFollowsAngularAndOrdinateBases()
        {
            // The arc point lies at 45° on radius 10 (10/√2 ≈ 7.071), between the extension lines
            // at 0° and 90°.
            var angular = new Point3AngularDimension { CenterPoint = Point3d.Origin, XLine1Point = new Point3d(10, 0, 0), XLine2Point = new Point3d(0, 10, 0), ArcPoint = new Point3d(7.0710678118654755, 7.0710678118654755, 0) };
            // 5,8.660 lies on the same radius-10 arc at 60° and picks the dimension. -10,0 lies at
            // 180°, so the next dimension runs from 90° to 180°, which is π/2.
            Run(() => new DimContinueCmd().OnCommand(), "5,8.660254037844386\n-10,0\nESC\n", angular);
            var next = ModelSpace<Point3AngularDimension>().Last();

            Assert.Equal(Point3d.Origin, next.CenterPoint);
            Assert.Equal(new Point3d(0, 10, 0), next.XLine1Point);
            Assert.Equal(System.Math.PI / 2, next.Measurement, 9);

            var ordinate = new OrdinateDimension { Origin = Point3d.Origin, DefiningPoint = new Point3d(10, 0, 0), LeaderEndPoint = new Point3d(10, -5, 0), UsingXAxis = true };
            // 10,-3 lies on the leader from 10,0 down to 10,-5. With UsingXAxis set, the feature
            // 25,4 measures its X distance from the origin, 25.
            Run(() => new DimContinueCmd().OnCommand(), "10,-3\n25,4\nESC\n", ordinate);
            var feature = ModelSpace<OrdinateDimension>().Last();

            Assert.Equal(new Point3d(25, 4, 0), feature.DefiningPoint);
            Assert.Equal(25, feature.Measurement, 9);
        }

        [Fact]
        public void DimContinueRefusesOtherObjectsAndEndsTheChainAtItsFirstPoint()
        {
            var refused = Run(() => new DimContinueCmd().OnCommand(), "5,5\nESC\n", new Line(Point3d.Origin, new Point3d(10, 10, 0)));

            Assert.Contains("not a rotated, aligned, angular or ordinate dimension", refused);

            // The normal is the X axis and the points lie in the YZ plane. The pick 0,15,20 is
            // given in three coordinates, off the XY plane.
            var tilted = new RotatedDimension { XLine1Point = Point3d.Origin, XLine2Point = new Point3d(0, 30, 0), DimLinePoint = new Point3d(0, 0, 20), Normal = Vector3d.XAxis };
            var outOfPlane = Run(() => new DimContinueCmd().OnCommand(), "0,15,20\nESC\n", tilted);

            Assert.Contains("not parallel to the current UCS", outOfPlane);

            var rotated = new RotatedDimension { XLine1Point = Point3d.Origin, XLine2Point = new Point3d(30, 0, 0), DimLinePoint = new Point3d(0, 20, 0) };
            // After 15,20 picks the dimension and 60,0 continues it, 60,0 is typed again. Only the
            // original and one continued dimension remain, two in all.
            var ended = Run(() => new DimContinueCmd().OnCommand(), "15,20\n60,0\n60,0\nESC\n", rotated);

            Assert.Contains("rotated dimension chain ends", ended);
            Assert.Equal(2, ModelSpace<RotatedDimension>().Length);
        }
    }
}
