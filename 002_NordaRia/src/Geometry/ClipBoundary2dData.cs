/*
 * Holds the result of clipping: the clipped vertices, a source label for each clipped segment, and
 * a clip condition. Values are compared member by member.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

public struct ClipBoundary2dData {

	internal Point2dCollection clippedVertices;

	internal IntegerCollection clippedSegmentSourceLabel;

	internal ClipCondition clipCondition;

	public override bool Equals(object obj)
	{
		return obj is ClipBoundary2dData a && this.IsEqualTo(a);
	}

	public override int GetHashCode() => base.GetHashCode();

	public bool IsEqualTo(ClipBoundary2dData a)
	{
		// Vertices go through DisposableWrapper's equality operator, while the label collection is
		// compared by reference through the object cast, so two label collections with equal
		// contents but separate instances make the values unequal.
		return (DisposableWrapper) this.clippedVertices == (DisposableWrapper) a.clippedVertices && (object) this.clippedSegmentSourceLabel == (object) a.clippedSegmentSourceLabel && this.clipCondition == a.clipCondition;
	}

	public static bool operator ==(ClipBoundary2dData a, ClipBoundary2dData b)
	{
		return a.IsEqualTo(b);
	}

	public static bool operator !=(ClipBoundary2dData a, ClipBoundary2dData b)
	{
		return !a.IsEqualTo(b);
	}

	public Point2dCollection ClippedVertices
	{
		get => this.clippedVertices;
	}

	public IntegerCollection ClippedSegmentSourceLabel
	{
		get => this.clippedSegmentSourceLabel;
	}

	public ClipCondition ClipCondition => this.clipCondition;
}
