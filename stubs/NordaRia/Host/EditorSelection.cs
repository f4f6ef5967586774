// Stand-in for the CAD host application's object picking (NordaRia.EditorInput.Editor): a typed
// point picks the object of the current space nearest to it within the pick box; windows select
// what passes through them; the pickfirst set is kept per editor. The real host is not here.
using System;
using System.Collections.Generic;
using System.Linq;
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace NordaRia.EditorInput
{
    public sealed partial class Editor
    {
        private ObjectId[] m_impliedSelection = new ObjectId[0];

        public event PromptForEntityEndingEventHandler PromptForEntityEnding;

        /// <summary>
        /// Half the pick box, in drawing units: PICKBOX pixels of the view's height.
        /// </summary>
        private static double PickTolerance
        {
            get { return Convert.ToDouble(Application.GetSystemVariable("VIEWSIZE")) * 3 / ((Point2d)Application.GetSystemVariable("SCREENSIZE")).Y; }
        }

        /// <summary>
        /// Asks for a point until it picks an object or the answer is not a point; each attempt ends
        /// with PromptForEntityEnding, a miss with the status Error, after which the prompt repeats.
        /// </summary>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            while (true)
            {
                var point = AskPoint(options);
                PromptEntityResult result;
                if (point.Status != PromptStatus.OK)
                {
                    result = new PromptEntityResult(point.Status, point.StringResult, ObjectId.Null, default);
                }
                else
                {
                    var picked = Pick(point.Value.TransformBy(CurrentUserCoordinateSystem));
                    result = new PromptEntityResult(picked == null ? PromptStatus.Error : PromptStatus.OK, null,
                        picked == null ? ObjectId.Null : new ObjectId(picked.Address), point.Value);
                }
                PromptForEntityEnding?.Invoke(this, new PromptForEntityEndingEventArgs(result));
                if (result.Status != PromptStatus.Error)
                    return result;
            }
        }

        public PromptNestedEntityResult GetNestedEntity(PromptNestedEntityOptions options)
        {
            var result = GetEntity(options);
            return new PromptNestedEntityResult(result.Status, result.StringResult, result.ObjectId, result.PickedPoint);
        }

        /// <summary>
        /// Objects are picked one point a line; an empty answer ends the selection.
        /// </summary>
        public PromptSelectionResult GetSelection(PromptSelectionOptions options)
        {
            return GetSelection(options, null);
        }

        public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter)
        {
            var picked = new List<SelectedObject>();
            while (true)
            {
                var point = AskPoint(options);
                if (point.Status == PromptStatus.Cancel)
                    return new PromptSelectionResult(PromptStatus.Cancel, null);
                if (point.Status != PromptStatus.OK)
                    break;
                var wcs = point.Value.TransformBy(CurrentUserCoordinateSystem);
                var entity = Pick(wcs);
                if (entity != null && Passes(entity, filter))
                    picked.Add(new PickPointSelectedObject(new ObjectId(entity.Address), wcs));
            }
            return Selected(picked);
        }

        public PromptSelectionResult SelectImplied()
        {
            return Selected(m_impliedSelection.Select(id => new SelectedObject(id, SelectionMethod.NonGraphical)).ToList());
        }

        public void SetImpliedSelection(ObjectId[] selectedObjects)
        {
            m_impliedSelection = selectedObjects;
        }

        public void SetImpliedSelection(SelectionSet selectionSet)
        {
            SetImpliedSelection(selectionSet.GetObjectIds());
        }

        /// <summary>
        /// The objects of the current space that pass through the window, given by two corners in
        /// the UCS, and through the filter.
        /// </summary>
        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter)
        {
            var toUcs = CurrentUserCoordinateSystem.Inverse();
            var center = new Point3d((pt1.X + pt2.X) / 2, (pt1.Y + pt2.Y) / 2, (pt1.Z + pt2.Z) / 2).TransformBy(CurrentUserCoordinateSystem);
            var found = Document.Drawing.CurrentSpace.Entities.Where(e => !e.IsErased && Passes(e, filter)).Where(e =>
            {
                var p = e.ClosestPoint(center).TransformBy(toUcs);
                return p.X >= Math.Min(pt1.X, pt2.X) && p.X <= Math.Max(pt1.X, pt2.X) && p.Y >= Math.Min(pt1.Y, pt2.Y) && p.Y <= Math.Max(pt1.Y, pt2.Y);
            });
            return Selected(found.Select(e => new SelectedObject(new ObjectId(e.Address), SelectionMethod.Crossing)).ToList());
        }

        /// <summary>
        /// Draws a temporary vector on the display; this host has none.
        /// </summary>
        /// <summary>
        /// The console shows the drawing from above: a view looking down the Z axis.
        /// </summary>
        public unsafe ViewTableRecord GetCurrentView()
        {
            return new ViewTableRecord(new IntPtr(Module1.ViewTableRecordCreate()), true);
        }

        public void DrawVector(Point3d from, Point3d to, int color, bool drawHighlighted)
        {
        }

        private DbEntity Pick(Point3d wcsPoint)
        {
            return Document.Drawing.CurrentSpace.Entities.Where(e => !e.IsErased)
                .Select(e => (entity: e, distance: e.ClosestPoint(wcsPoint).DistanceTo(wcsPoint)))
                .Where(c => c.distance <= PickTolerance).OrderBy(c => c.distance).Select(c => c.entity).FirstOrDefault();
        }

        private static PromptSelectionResult Selected(List<SelectedObject> objects)
        {
            return new PromptSelectionResult(objects.Count == 0 ? PromptStatus.Error : PromptStatus.OK, objects.Count == 0 ? null : new ListSelectionSet(objects));
        }

        /// <summary>
        /// Whether the entity's DXF name is one of the filter's type names (code 0); a filter
        /// without type names passes all.
        /// </summary>
        private static bool Passes(DbEntity entity, SelectionFilter filter)
        {
            var names = filter?.GetFilter().Where(v => v.TypeCode == (int)DxfCode.Start).Select(v => (string)v.Value).ToList();
            return names == null || names.Count == 0 || names.Contains(DxfName(entity), StringComparer.OrdinalIgnoreCase);
        }

        private static string DxfName(DbEntity entity)
        {
            switch (entity)
            {
                case DbLine _: return "LINE";
                case DbPolyline _: return "LWPOLYLINE";
                case DbDimension _: return "DIMENSION";
                case DbArc _: return "ARC";
                case DbCircle _: return "CIRCLE";
                case DbBlockReference _: return "INSERT";
                default: return entity.ClassName.Substring(4).ToUpperInvariant();
            }
        }
    }
}
