// Stand-in for the CAD host application's selection API (NordaRia.EditorInput): a selection set is
// a list of selected objects. The real host is not here.
using System;
using System.Collections;
using NordaRia.DatabaseServices;

namespace NordaRia.EditorInput
{
    public enum SelectionMethod
    {
        NonGraphical = 0,
        PickPoint = 1,
    }

    [Flags]
    public enum SelectionFlags
    {
        Normal = 0,
    }

    public class SelectedObject
    {
        public SelectedObject(ObjectId id, SelectionMethod method)
        {
            ObjectId = id;
            SelectionMethod = method;
        }

        public ObjectId ObjectId { get; }

        public SelectionMethod SelectionMethod { get; }
    }

    public class SelectedSubObject
    {
    }

    public abstract class SelectionSet : IEnumerable
    {
        public abstract int Count { get; }

        public abstract SelectedObject this[int index] { get; }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        public static SelectionSet FromObjectIds(ObjectId[] ids)
        {
            var objects = new SelectedObject[ids.Length];
            for (int i = 0; i < ids.Length; i++)
                objects[i] = new SelectedObject(ids[i], SelectionMethod.NonGraphical);
            return new ListSelectionSet(objects);
        }
    }

    internal class ListSelectionSet : SelectionSet
    {
        private readonly SelectedObject[] m_objects;

        internal ListSelectionSet(SelectedObject[] objects)
        {
            m_objects = objects;
        }

        public override int Count => m_objects.Length;

        public override SelectedObject this[int index] => m_objects[index];
    }

    /// <summary>
    /// A native selection set that the host marshals on first use; no native selection set exists
    /// here, so it holds no objects.
    /// </summary>
    internal sealed class SelectionSetDelayMarshalled : ListSelectionSet
    {
        internal unsafe SelectionSetDelayMarshalled(dg* selectionSet, GcEdSelectionSetService* service, bool autoDelete)
            : base(new SelectedObject[0])
        {
        }
    }
}
