/*
 * Mutable value type carrying faceting settings, the type taken by SubDMesh.GetObjectMesh: four
 * double tolerances and limits, three UInt16 grid values and an Int16 mesh type. Each property
 * reads or writes one field directly.
 */
using NordaRia.GraphicsInterface;
using NordaRia.Geometry;
using NordaRia.Colors;
using System;

namespace NordaRia.DatabaseServices
{
	public struct MeshFaceterData
	{
		/// <summary>
		/// Parameter order differs from field order: surface comes before normal here, while
		/// devNormal is declared first, so positional callers must follow this signature.
		/// </summary>
		public MeshFaceterData(double surface, double normal, double gRatio, double eLength, UInt16 numGrid, UInt16 uGrid, UInt16 vGrid, Int16 mType)
		{
			devSurface = surface;
			devNormal = normal;
			gridRatio = gRatio;
			maxEdgeLength = eLength;
			maxGrid = numGrid;
			minUGrid = uGrid;
			minVGrid = vGrid;
			meshType = mType;
		}
		/// <summary>
		/// No property validates its input; for example, setting FaceterMaxEdgeLength to -1 stores
		/// -1. Being a struct, a changed copy has to be assigned back to take effect.
		/// </summary>
		public double FaceterDevSurface
		{
			get { return devSurface; }
			set { devSurface = value; }
		}
		public double FaceterDevNormal
		{
			get { return devNormal; }
			set { devNormal = value; }
		}
		public double FaceterGridRatio
		{
			get { return gridRatio; }
			set { gridRatio = value; }
		}
		public double FaceterMaxEdgeLength
		{
			get { return maxEdgeLength; }
			set { maxEdgeLength = value; }
		}
		public UInt16 FaceterMaxGrid
		{
			get { return maxGrid; }
			set { maxGrid = value; }
		}
		public UInt16 FaceterMinUGrid
		{
			get { return minUGrid; }
			set { minUGrid = value; }
		}
		public UInt16 FaceterMinVGrid
		{
			get { return minVGrid; }
			set { minVGrid = value; }
		}
		public Int16 FaceterMeshType
		{
			get { return meshType; }
			set { meshType = value; }
		}
		internal double devNormal;
		internal double devSurface;
		internal double gridRatio;
		internal double maxEdgeLength;
		internal UInt16 maxGrid;
		internal UInt16 minUGrid;
		internal UInt16 minVGrid;
		internal Int16 meshType;
	}
}
