/*
 * Exercises the steel-section command without its picker. The catalogue is loaded once through a
 * lazy field. Section turns a section type's first catalogue row into a parameter, together with
 * its expected entity count and extents. Build and Insert run the block creation in a transaction;
 * Insert answers the prompts by feeding typed lines into the static Editor.Input. The results are
 * read back from block and model-space contents, and curve bounds are compared against the
 * expected extents. Editor.Input/Output and the document manager are shared static state, so these
 * tests depend on the assembly-wide setting that turns off test parallelization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NordaRia.ApplicationServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// GMSTEEL (004) behind its WPF picker: the catalogue, the block of each section, the insertion.
    /// </summary>
    public class StandardContentsTests
    {
        /// <summary>
        /// Loaded on first use and then shared by every test; Section reads only row 0 of each
        /// table.
        /// </summary>
        private static readonly Lazy<ShapedSteelDataList> s_catalogue = new Lazy<ShapedSteelDataList>(() =>
        {
            var list = new ShapedSteelDataList();
            list.LoadDatabase();
            return list;
        });

        /// <summary>
        /// Covers the enum values up to 10000; the catalogue test expects exactly these, in this
        /// order, as the keys that the catalogue loads.
        /// </summary>
        public static IEnumerable<object[]> SectionTypes =>
            Enum.GetValues(typeof(ShapedSteelType)).Cast<ShapedSteelType>().Where(t => (int)t <= 10000).Select(t => new object[] { t });

        /// <summary>
        /// The parameter a section's panel builds from its first catalogue row (GetSteelParameter),
        /// with the outline its block should have: the number of entities and the extents.
        /// </summary>
        private static (StandardContentsParameter Parameter, int Outline, double[] Extents) Section(ShapedSteelType type, bool centreLine = false)
        {
            // Throws if the catalogue has no table for the type or the table is empty.
            var row = s_catalogue.Value.DataList[type][0];
            string name = row.StandardsName + " - " + row.Name;
            switch (row)
            {
                // Extents are ordered min X, min Y, max X, max Y, matching Extents below; for
                // example, an equal angle with legs of 40 spans 0,0 to 40,40 with its heel at the
                // origin.
                case EqualAngelData d: return (new EqualAngleParameter("等辺山形鋼", name, d.AB, d.T, d.R1, d.R2), 9, new[] { 0, 0, d.AB, d.AB });
                case UnequalAngelData d: return (new UnequalAngleParameter("不等辺山形鋼", name, d.A, d.B, d.T, d.R1, d.R2), 9, new[] { 0, 0, d.B, d.A });
                case UnequalAngelThicknessData d: return (new UnqualAngleThicknessParameter("不等辺厚山形鋼", name, d.A, d.B, d.T1, d.T2, d.R1, d.R2), 8, new[] { 0, 0, d.B, d.A });
                case ChannelsData d: return (new ChannelParameter("溝形鋼", name, d.H, d.B, d.T1, d.T2, d.R1, d.R2), 12, new[] { 0, 0, d.B, d.H });
                // Centred sections put the origin on the middle of the bottom edge, so an
                // H-100x100 spans X from -50 to 50 and Y from 0 to 100.
                case HBeamsData d: return (new HBeamsParameter("H形鋼", name, d.H, d.B, d.T1, d.T2, d.R, centreLine), 16, new[] { -d.B / 2, 0, d.B / 2, d.H });
                case IBeamsData d: return (new IBeamsParameter("I形鋼", name, d.H, d.B, d.T1, d.T2, d.R1, d.R2, centreLine), 20, new[] { -d.B / 2, 0, d.B / 2, d.H });
                // CT and T sections hang below the origin, so their Y runs from -H up to 0.
                case CTSteelData d: return (new CTSteelParameter("CT形鋼", name, d.H, d.B, d.T1, d.T2, d.R, centreLine), 10, new[] { -d.B / 2, -d.H, d.B / 2, 0 });
                case BulbFlatsData d: return (new BulbFlatsParameter("球平形鋼", name, d.A, d.T, d.D, d.R1, d.R2), 8, new[] { 0, 0, d.T + d.D, d.A });
                case TSteelData d: return (new TSteelParameter("T形鋼", name, d.H, d.B, d.T1, d.T2, d.R1, d.R2, centreLine), 12, new[] { -d.B / 2, -d.H, d.B / 2, 0 });
                case LightGaugeAngelData d: return (new LightGaugeAngelParameter("軽山形鋼", name, d.A, d.B, d.T), 8, new[] { 0, 0, d.B, d.A });
                case LightGaugeChannelData d: return (new LightGaugeChannelParameter("軽溝形鋼", name, d.H, d.A, d.B, d.T), 12, new[] { 0, 0, Math.Max(d.A, d.B), d.H });
                case LightGaugeCChannelData d: return (new LightGaugeCChannelParameter("リップ溝形鋼", name, d.H, d.A, d.C, d.T), 20, new[] { 0, 0, d.A, d.H });
                // The Z section's flange on the left reaches back to T - A from the origin.
                case LightGaugeZData d: return (new LightGaugeZParameter("軽Z形鋼", name, d.H, d.A, d.B, d.T), 12, new[] { d.T - d.A, 0, d.B, d.H });
                case LightGaugeZChannelData d: return (new LightGaugeZChannelParameter("リップZ形鋼", name, d.H, d.A, d.C, d.T), 20, new[] { d.T - d.A, 0, d.A, d.H });
                case LightGaugeHatData d: return (new LightGaugeHatParameter("ハット形鋼", name, d.H, d.A, d.B, d.T), 20, new[] { -d.B, 0, d.B + d.A - 2 * d.T, d.H });
                case FlatSteelData d: return (new FlatSteelParameter("平鋼", name, d.A, d.B, centreLine), 4, new[] { 0, 0, d.B, d.A });
                // A round bar is a single circle centred on the origin.
                case RoundBarData d: return (new RoundBarParameter("丸鋼", name, d.D, centreLine), 1, new[] { -d.D / 2, -d.D / 2, d.D / 2, d.D / 2 });
                case SquareBarData d: return (new SquareBarParameter("角鋼", name, d.A, centreLine), 4, new[] { 0, 0, d.A, d.A });
                case SteelTubeData d: return (new SteelTubeParameter("鋼管", name, d.D, d.T, centreLine), 2, new[] { -d.D / 2, -d.D / 2, d.D / 2, d.D / 2 });
                case SquareSteelTubeData d: return (new SquareSteelTubeParameter("角形鋼管", name, d.A, d.B, d.T, centreLine), 16, new[] { 0, 0, d.B, d.A });
            }
            // Reached only when a row's data class has no case above.
            throw new ArgumentException(type.ToString());
        }

        /// <summary>
        /// A new drawing of the host; without the linetype the centre-line layer AM_7N needs when
        /// asked, as a drawing not made from the host's template.
        /// </summary>
        private static Document NewDrawing(bool centreLineLinetype = true)
        {
            // Each test gets its own new drawing, so blocks and layers made by earlier tests
            // cannot leak in.
            var document = Application.DocumentManager.Add(null);
            if (!centreLineLinetype)
                document.Drawing.LinetypeTable["AM_ISO08W050"].Erase();
            return document;
        }

        /// <summary>
        /// Prepares the layers and the block for the section in a committed transaction, as the
        /// command does before its jig; whether the reference could be made.
        /// </summary>
        private static bool Build(Document document, StandardContentsParameter parameter)
        {
            // Commits even when no reference could be made, so whatever layers and blocks were
            // prepared stay in the drawing for inspection.
            using (var transaction = document.TransactionManager.StartTransaction())
            using (var block = new CreateStandardContentsBlock(document, transaction, parameter))
            {
                bool made = block.CreateBlockReference();
                transaction.Commit();
                return made;
            }
        }

        /// <summary>
        /// Builds and inserts the section with the typed answers, committing on success as the
        /// command does.
        /// </summary>
        private static CreateStandardContentsBlock.InsertResult Insert(Document document, StandardContentsParameter parameter, string typed)
        {
            // Each typed line answers one prompt in order; the output is captured so that prompts
            // are not written to the console.
            Editor.Input = new StringReader(typed);
            Editor.Output = new StringWriter();
            using (var transaction = document.TransactionManager.StartTransaction())
            using (var block = new CreateStandardContentsBlock(document, transaction, parameter))
            {
                Assert.True(block.CreateBlockReference());
                var result = block.InsertBlockReference();
                // Any result other than success aborts, and this also removes the block definition
                // created in the same transaction; the undo/cancel test relies on that.
                if (result == CreateStandardContentsBlock.InsertResult.Success)
                    transaction.Commit();
                else
                    transaction.Abort();
                return result;
            }
        }

        private static List<DbEntity> Entities(Document document, string block)
        {
            // Throws if the drawing has no block of that name.
            return ((DbBlockTableRecord)document.Drawing.BlockTable[block]).Items.ToList();
        }

        /// <summary>
        /// The curve's points that bound it: ends, and the quadrant points an arc or circle passes.
        /// </summary>
        private static IEnumerable<Point3d> Bounds(DbEntity entity)
        {
            switch (entity)
            {
                case DbLine line:
                    return new[] { line.StartPoint, line.EndPoint };
                case DbArc arc:
                    // The sweep is the counter-clockwise span from the start angle to the end
                    // angle, normalized by DbMath.Normalize.
                    double sweep = DbMath.Normalize(arc.EndAngle - arc.StartAngle);
                    // An arc extends beyond its ends only at quadrant points. A quadrant angle is
                    // kept when its offset from the start angle, normalized the same way, lies
                    // within the sweep. The ends plus the kept quadrant points therefore give the
                    // arc's exact extents.
                    return new[] { arc.StartPoint, arc.EndPoint }.Concat(Enumerable.Range(0, 4).Select(q => q * Math.PI / 2)
                        .Where(a => DbMath.Normalize(a - arc.StartAngle) <= sweep).Select(a => arc.Center + arc.Radius * new Vector3d(Math.Cos(a), Math.Sin(a), 0)));
                case DbCircle circle:
                    // A circle's four quadrant points give its exact extents.
                    return Enumerable.Range(0, 4).Select(q => circle.Center + circle.Radius * new Vector3d(Math.Cos(q * Math.PI / 2), Math.Sin(q * Math.PI / 2), 0));
            }
            // Any other kind of entity in an outline makes the test fail with that entity's class
            // name.
            throw new ArgumentException(entity.ClassName);
        }

        private static double[] Extents(IEnumerable<Point3d> points)
        {
            var list = points.ToList();
            // Uses the same order as the extents in Section: min X, min Y, max X, max Y.
            return new[] { list.Min(p => p.X), list.Min(p => p.Y), list.Max(p => p.X), list.Max(p => p.Y) };
        }

        private static void Near(double[] expected, double[] actual)
        {
            Assert.True(expected.Zip(actual, (e, a) => Math.Abs(e - a) < 1e-6).All(ok => ok), $"expected {string.Join(", ", expected)}, got {string.Join(", ", actual)}");
        }

        private static bool Has(IEnumerable<DbEntity> entities, Point3d point)
        {
            return entities.OfType<DbCurve>().Any(c => c.StartPoint.DistanceTo(point) < 1e-6 || c.EndPoint.DistanceTo(point) < 1e-6);
        }

        [Fact]
        public void TheCatalogueLoadsEveryTableFromTheShippedFile()
        {
            var catalogue = new ShapedSteelDataList();

            Assert.True(catalogue.LoadDatabase());
            // The keys are compared as a sequence, so the order of the tables matters as well as
            // their set.
            Assert.Equal(SectionTypes.Select(t => (ShapedSteelType)t[0]), catalogue.DataList.Keys);
            Assert.All(catalogue.DataList.Values, rows => Assert.NotEmpty(rows));
            var h = Assert.IsType<HBeamsData>(catalogue.DataList[ShapedSteelType.HBeams][0]);
            // Pins the first H row so that a change to the shipped data file shows up here.
            Assert.Equal(("H-100x100x6x8", "JIS G 3192", "JIS"), (h.Name, h.Standards, h.StandardsName));
            Assert.Equal(new[] { 100.0, 100, 6, 8, 8 }, new[] { h.H, h.B, h.T1, h.T2, h.R });
            Assert.False(h.IsExternal);
            Assert.True(Assert.IsType<SquareSteelTubeData>(catalogue.DataList[ShapedSteelType.SquareSteelTube][0]).IsSquare);
        }

        [Theory]
        [MemberData(nameof(SectionTypes))]
        public void EachSectionBuildsItsClosedOutlineOnAM0N(ShapedSteelType type)
        {
            var document = NewDrawing();
            var section = Section(type);

            // Build returning true means the command could make a reference to the block.
            Assert.True(Build(document, section.Parameter));

            var outline = Entities(document, section.Parameter.Name);
            Assert.Equal(section.Outline, outline.Count);
            Assert.All(outline, e => Assert.Equal("AM_0N", e.Layer.Name));
            // Circles are skipped because they have no open ends to match.
            var ends = outline.OfType<DbCurve>().Where(c => !(c is DbCircle)).SelectMany(c => new[] { c.StartPoint, c.EndPoint }).ToList();
            // Each end counts itself once, so needing at least 2 matches means another curve meets
            // it there; this is how the outline is checked to be closed.
            Assert.All(ends, p => Assert.True(ends.Count(q => q.DistanceTo(p) < 1e-6) >= 2, $"open end at {p}"));
            // Compares the real extents of the block's curves with the extents derived from the
            // catalogue row.
            Near(section.Extents, Extents(outline.SelectMany(Bounds)));
        }

        [Theory]
        [InlineData(ShapedSteelType.HBeams, 1)]
        [InlineData(ShapedSteelType.IBeams, 1)]
        [InlineData(ShapedSteelType.CTSteel, 1)]
        [InlineData(ShapedSteelType.TSteel, 1)]
        [InlineData(ShapedSteelType.FlatSteel, 2)]
        [InlineData(ShapedSteelType.RoundBar, 2)]
        [InlineData(ShapedSteelType.SquareBar, 2)]
        [InlineData(ShapedSteelType.SteelTube, 2)]
        [InlineData(ShapedSteelType.SquareSteelTube, 2)]
        public void CentreLinesMakeABlockOfTheirOwnThatIsFoundAgain(ShapedSteelType type, int centreLines)
        {
            var document = NewDrawing();
            var plain = Section(type);
            var withLines = Section(type, centreLine: true);

            Assert.True(Build(document, plain.Parameter));
            Assert.True(Build(document, withLines.Parameter));
            // Builds the centre-line variant a second time to show that the existing block is
            // found again rather than added anew.
            Assert.True(Build(document, withLines.Parameter));

            // Four entries means the plain block and the centre-line block each exist once, with
            // no copy left by the repeated build.
            Assert.Equal(4, document.Drawing.BlockTable.Items.Count());
            Assert.Equal(plain.Outline, Entities(document, plain.Parameter.Name).Count);
            // The centre-line variant lives in its own block, named with the section's name
            // followed by StandardContentsBlock.CenterLine.
            var block = Entities(document, withLines.Parameter.Name + StandardContentsBlock.CenterLine);
            var lines = block.Where(e => e.Layer.Name == "AM_7N").Cast<DbLine>().ToList();
            // The centre-line block repeats the plain outline and adds the lines on AM_7N.
            Assert.Equal(plain.Outline + centreLines, block.Count);
            Assert.Equal(centreLines, lines.Count);
            var extents = plain.Extents;
            foreach (var line in lines)
            {
                // A line whose two X values are equal is vertical and is checked against Y, which
                // is extents index 1 and 3; otherwise it is checked against X, index 0 and 2.
                bool vertical = Math.Abs(line.StartPoint.X - line.EndPoint.X) < 1e-9;
                int axis = vertical ? 1 : 0;
                // Each centre line overshoots the outline by 6 in total and is centred on it; for
                // example, a horizontal line over X from -50 to 50 must be 106 long with its
                // midpoint at 0.
                Assert.Equal(extents[axis + 2] - extents[axis] + 6, line.StartPoint.DistanceTo(line.EndPoint), 6);
                Assert.Equal((extents[axis + 2] + extents[axis]) / 2, (vertical ? line.StartPoint.Y + line.EndPoint.Y : line.StartPoint.X + line.EndPoint.X) / 2, 6);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheSectionLayersAreMadeWithTheLayerStandardXData(bool centreLineLinetype)
        {
            var document = NewDrawing(centreLineLinetype);

            Assert.True(Build(document, Section(ShapedSteelType.FlatSteel).Parameter));

            var layers = document.Drawing.LayerTable.Items.Cast<DbLayerTableRecord>().ToDictionary(l => l.Name);
            // Without the linetype, only AM_0N is added next to layer 0.
            Assert.Equal(centreLineLinetype ? new[] { "0", "AM_0N", "AM_7N" } : new[] { "0", "AM_0N" }, layers.Keys.OrderBy(n => n));
            // AM_0N gets colour 7, the Continuous linetype and lineweight 50.
            Assert.Equal((7, "Continuous", 50), (layers["AM_0N"].ColorIndex, layers["AM_0N"].Linetype.Name, layers["AM_0N"].LineWeight));
            if (centreLineLinetype)
                Assert.Equal((4, "AM_ISO08W050", 25), (layers["AM_7N"].ColorIndex, layers["AM_7N"].Linetype.Name, layers["AM_7N"].LineWeight));
            // Every added layer carries exactly these three xdata entries under the
            // AcAecLayerStandard application name.
            Assert.All(layers.Values.Where(l => l.Name != "0"), l =>
                Assert.Equal(new (int, object)[] { (1001, "AcAecLayerStandard"), (1000, ""), (1000, "") }, l.GetXData("AcAecLayerStandard")));
        }

        [Fact]
        public void AnInsertionTurnedFlippedScaledAndExplodedLeavesTheOutlineInModelSpace()
        {
            var document = NewDrawing();
            var parameter = Section(ShapedSteelType.EqualAngel).Parameter;
            parameter.Scale = 2;
            parameter.IsExplode = true;

            // The typed answers are R and 90 to turn, H to flip, then the insertion point 100,50;
            // success commits the transaction.
            Assert.Equal(CreateStandardContentsBlock.InsertResult.Success, Insert(document, parameter, "R\n90\nH\n100,50\n"));

            // L-40x40x5 doubled, mirrored left to right and turned a quarter about its corner at 100,50.
            var placed = document.Drawing.ModelSpace.Items.ToList();
            // Exploding leaves the angle's 9 outline entities loose in model space instead of a
            // reference.
            Assert.Equal(9, placed.Count);
            Assert.All(placed, e => Assert.Equal("AM_0N", e.Layer.Name));
            // Traced for legs of 40 doubled to 80: the leg end (80,0) is mirrored to (-80,0),
            // turned a quarter counter-clockwise to (0,-80), and lands at (100,-30). The end
            // (0,80) turns to (-80,0) and lands at (20,50). The corner lands on 100,50.
            Assert.True(Has(placed, new Point3d(100, 50, 0)) && Has(placed, new Point3d(20, 50, 0)) && Has(placed, new Point3d(100, -30, 0)));
            // The arcs' radii are doubled with the outline; rounding removes the floating-point
            // noise left by the transform.
            Assert.Equal(new[] { 6.0, 6, 9 }, placed.OfType<DbArc>().Select(a => Math.Round(a.Radius, 9)).OrderBy(r => r));
        }

        [Fact]
        public void AReferenceNotExplodedKeepsThePlotScaleAndTheVerticalFlip()
        {
            var document = NewDrawing();
            // An annotation scale of 0.02 makes the plot scale 1/0.02 = 50.
            document.Drawing.Header["CANNOSCALEVALUE"] = 0.02;
            var parameter = Section(ShapedSteelType.FlatSteel).Parameter;
            parameter.IsPlotScale = true;

            Assert.Equal(CreateStandardContentsBlock.InsertResult.Success, Insert(document, parameter, "V\n10,20\n"));

            var reference = Assert.IsType<DbBlockReference>(Assert.Single(document.Drawing.ModelSpace.Items));
            Assert.Equal(parameter.Name, reference.Block.Name);
            // The V answer flips vertically, so the Y factor is -50 while X and Z stay 50.
            Assert.Equal((50.0, -50.0, 50.0), (reference.ScaleFactors.X, reference.ScaleFactors.Y, reference.ScaleFactors.Z));
            Assert.Equal(new Point3d(10, 20, 0), reference.Position);
        }

        [Theory]
        [InlineData("B\n40,0\nR\n90\n10,10\n", 10, -30, -30, -30)]
        [InlineData("R\n90\nB\n0,40\nR\n180\n10,10\n", 50, 10, 50, -30)]
        public void TheBasePointTurnsWithTheBlockAndLandsOnThePickedPoint(string typed, double heelX, double heelY, double otherLegX, double otherLegY)
        {
            var document = NewDrawing();
            var parameter = Section(ShapedSteelType.EqualAngel).Parameter;
            parameter.IsExplode = true;

            Assert.Equal(CreateStandardContentsBlock.InsertResult.Success, Insert(document, parameter, typed));

            // The leg's end at 40,0 is the base point, also when picked after a first turn: after
            // the last turn it sits at 10,10; the heel and the other leg's end turn with it.
            var placed = document.Drawing.ModelSpace.Items.ToList();
            Assert.True(Has(placed, new Point3d(10, 10, 0)) && Has(placed, new Point3d(heelX, heelY, 0)) && Has(placed, new Point3d(otherLegX, otherLegY, 0)));
        }

        [Theory]
        [InlineData("U\n", CreateStandardContentsBlock.InsertResult.Cancel)]
        [InlineData("ESC\n", CreateStandardContentsBlock.InsertResult.Abort)]
        public void UndoGoesBackToThePickerAndCancelEndsWithNothingPlaced(string typed, CreateStandardContentsBlock.InsertResult expected)
        {
            var document = NewDrawing();
            var parameter = Section(ShapedSteelType.HBeams).Parameter;

            // U gives Cancel and ESC gives Abort; Insert aborts the transaction for both.
            Assert.Equal(expected, Insert(document, parameter, typed));

            Assert.Empty(document.Drawing.ModelSpace.Items);
            // The block definition is gone too, because it was created in the aborted transaction.
            Assert.False(document.Drawing.BlockTable.Has(parameter.Name));
        }

        [Fact]
        public void TheStartRegistersGmsteel()
        {
            // Runs the host in-process with no typed input and only the Commands assembly as an
            // add-in; only the start-up output matters here.
            string output = HostRun.Run("", typeof(StandardContents.Commands));

            Assert.Contains("Loaded StandardContents: GMSTEEL", output);
        }
    }
}
