/*
 * Checks that aborting a transaction rolls back both edits to an existing object and objects it
 * created. A line is committed first. A second transaction moves it and adds a layer, then aborts.
 * A third transaction confirms that neither change survived.
 */
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the drawing database that the commands rest on.
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void AnAbortedTransactionTakesBackWhatItAddedAndChanged()
        {
            var db = Application.DocumentManager.Add(null).Database;
            ObjectId lineId;
            // The line must be committed here so that it exists before the transaction that is
            // later aborted; only its id carries over between transactions.
            using (var tr = db.TransactionManager.StartTransaction())
            {
                var space = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
                var line = new Line(Point3d.Origin, new Point3d(10, 0, 0));
                lineId = space.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
            }
            using (var tr = db.TransactionManager.StartTransaction())
            {
                var line = (Line)tr.GetObject(lineId, OpenMode.ForWrite);
                // Moves the line up by 5, so if the abort failed its end point would read
                // (10,5,0).
                line.TransformBy(Matrix3d.Displacement(new Vector3d(0, 5, 0)));
                var layers = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForWrite);
                var layer = new LayerTableRecord { Name = "DIM" };
                layers.Add(layer);
                // The new layer is registered with the aborting transaction, so the abort must
                // remove it from the layer table as well.
                tr.AddNewlyCreatedDBObject(layer, true);
                tr.Abort();
            }
            using (var tr = db.TransactionManager.StartTransaction())
            {
                var layers = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForRead);
                var line = (Line)tr.GetObject(lineId, OpenMode.ForRead);

                Assert.False(layers.Has("DIM"));
                // Comparing against (10,0,0) shows that the displacement of (0,5,0) was undone.
                Assert.Equal(new Point3d(10, 0, 0), line.EndPoint);
            }
        }
    }
}
