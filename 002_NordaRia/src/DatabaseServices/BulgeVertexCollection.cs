using System;
using System.Collections;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// A collection of BulgeVertex objects.  This collection represents a 
	/// list of all bulge-defining points on a polyline.
	/// </summary>
	public class BulgeVertexCollection : CollectionBase, IList
	{
		/// <summary>
		/// Constructs a blank bulge vertex collection.
		/// </summary>
		public BulgeVertexCollection ()
			: base ()
		{

		}

		/// <summary>
		/// Builds one BulgeVertex per vertex, pairing vertex i with bulge i.
		/// </summary>
		internal unsafe BulgeVertexCollection (ClientContext * verts, CodecFrame * bulges)
			: base ()
		{
			// An empty bulge array is allowed and means every segment gets bulge 0.0.
			int num = Module1.xiy (bulges);
			int num2 = Module1.shc (verts);
			// A non-empty bulge array must match the vertex count exactly. For example, 4 vertices
			// with 3 bulges throws, while 4 vertices with 0 bulges gives four straight segments.
			if (num != 0 && num != num2) {
				throw new ArgumentException ();
			}
			int i;
			// Order is kept, so index i in this collection matches vertex i of the source.
			for (i = 0; i < num2; i++) {
				double bulge;
				if (num != 0) {
					bulge = *Module1.GetDoubleAt (bulges, i);
				} else {
					bulge = 0.0;
				}
				Point2d vertex = *(Point2d*) Module1.GetPoint2dAt (verts, i);
				base.InnerList.Add (new BulgeVertex (vertex, bulge));
			}
		}
		/// <summary>
		/// Adds a bulge vertex element to this collection.
		/// </summary>

		public int Add (BulgeVertex value)
		{
			return base.InnerList.Add (value);
		}

		/// <summary>
		/// Determines whether a particular bulge vertex is in this collection.
		/// </summary>

		[return:MarshalAs (UnmanagedType.U1)]
		public bool Contains (BulgeVertex value)
		{
			return base.InnerList.Contains (value);
		}

		/// <summary>
		/// Copies the contents of this collection into an array.
		/// </summary>
		public void CopyTo (BulgeVertex[] array, int index)
		{
			base.InnerList.CopyTo (array, index);
		}

		/// <summary>
		/// Locates the specified bulge vertex in this collection.
		/// </summary>
		/// <param name="value">The bulge vertex to locate.</param>
		public int IndexOf (BulgeVertex value)
		{
			return base.InnerList.IndexOf (value);
		}

		/// <summary>
		/// Inserts a bulge vertex into this collection at the specified location.
		/// </summary>

		public void Insert (int index, BulgeVertex value)
		{
			base.InnerList.Insert (index, value);
		}

		/// <summary>
		/// This method is overriden from the base class. 
		/// This method will not allow the inserting any type except BulgeVertex.
		/// </summary>

		protected override void OnValidate (object value)
		{
			if (!(value is BulgeVertex)) {
				throw new InvalidCastException ();
			}
		}

		/// <summary>
		/// Removes the first occurrence of a specific BulgeVertex from the collection.
		/// </summary>

		public void Remove (BulgeVertex value)
		{
			base.InnerList.Remove (value);
		}

		/// <summary>
		/// This property is the default property for this collection.
		/// Retrieves/sets the bulge vertex stored at the given index.
		/// </summary>
		/// <param name="index">The index of the bulge vertex to be
		/// retrieved or assigned to.</param>
		public BulgeVertex this[int index] {
			get {
				return (BulgeVertex)base.InnerList[index];
			}
			set {
				base.InnerList[index] = value;
			}
		}

		/// <summary>
		/// The untyped IList indexer writes straight into the inner list.
		/// </summary>
		object IList.this[int index] {
			get {
				return base.InnerList[index];
			}
			set {
				base.InnerList[index] = value;
			}
		}
	}
}
