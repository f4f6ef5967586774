// Stand-in for the CAD host application's selection API (NordaRia.EditorInput): selection sets,
// the selected objects and selection filters. The real host is not here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace NordaRia.EditorInput
{
    /// <summary>
    /// Selection sets hold a list of selected objects, each with its id and how it was picked, and
    /// filters hold an array of typed values. GetObjectIds returns the ids in set order.
    /// FromObjectIds marks every id as non-graphical.
    /// </summary>
    public enum SelectionMethod
    {
        NonGraphical = 0,
        PickPoint = 1,
        Crossing = 3,
    }

    [Flags]
    public enum SelectionFlags
    {
        Normal = 0,
    }

    public class SelectedObject
    {
        internal SelectedObject(ObjectId id, SelectionMethod method)
        {
            ObjectId = id;
            SelectionMethod = method;
        }

        public ObjectId ObjectId { get; }

        public SelectionMethod SelectionMethod { get; }
    }

    public sealed class SelectedSubObject
    {
    }

    public sealed class PickPointDescriptor
    {
        internal PickPointDescriptor(Point3d pointOnLine)
        {
            PointOnLine = pointOnLine;
        }

        /// <summary>
        /// The picked point, in WCS.
        /// </summary>
        public Point3d PointOnLine { get; }
    }

    public sealed class PickPointSelectedObject : SelectedObject
    {
        internal PickPointSelectedObject(ObjectId id, Point3d pointOnLine)
            : base(id, SelectionMethod.PickPoint)
        {
            PickPoint = new PickPointDescriptor(pointOnLine);
        }

        public PickPointDescriptor PickPoint { get; }
    }

    public abstract class SelectionSet : IEnumerable<SelectedObject>
    {
        public abstract int Count { get; }

        public abstract SelectedObject this[int index] { get; }

        public static SelectionSet FromObjectIds(ObjectId[] ids)
        {
            return new ListSelectionSet(ids.Select(id => new SelectedObject(id, SelectionMethod.NonGraphical)));
        }

        public ObjectId[] GetObjectIds()
        {
            return this.Select(o => o.ObjectId).ToArray();
        }

        public abstract IEnumerator<SelectedObject> GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal class ListSelectionSet : SelectionSet
    {
        private readonly List<SelectedObject> m_objects;

        internal ListSelectionSet(IEnumerable<SelectedObject> objects)
        {
            m_objects = objects.ToList();
        }

        public override int Count
        {
            get { return m_objects.Count; }
        }

        public override SelectedObject this[int index]
        {
            get { return m_objects[index]; }
        }

        public override IEnumerator<SelectedObject> GetEnumerator()
        {
            return m_objects.GetEnumerator();
        }
    }

    /// <summary>
    /// A selection the host hands to a selection-ending event: this host has no native selection
    /// service, so it holds no objects.
    /// </summary>
    internal sealed unsafe class SelectionSetDelayMarshalled : ListSelectionSet
    {
        internal SelectionSetDelayMarshalled(dg* selectionSet, GcEdSelectionSetService* service, bool autoDelete)
            : base(Enumerable.Empty<SelectedObject>())
        {
        }
    }

    public sealed class SelectionFilter
    {
        private readonly TypedValue[] m_values;

        public SelectionFilter(TypedValue[] value)
        {
            m_values = value;
        }

        public TypedValue[] GetFilter()
        {
            return m_values;
        }
    }
}
