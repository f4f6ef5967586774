/*
 * Value type bundling the four collections that describe a mesh: vertices, faces, colors and
 * material ids. The fields are filled by the constructor or set directly inside the assembly. Each
 * public setter accepts only a value that compares equal to the one already stored and throws
 * Runtime.Exception for anything else, so from outside the properties act as read-only.
 */
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
using NordaRia.Colors;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
	public struct MeshDataCollection {
		public MeshDataCollection(Point3dCollection pts, Int32Collection faces, EntityColorCollection colors, ObjectIdCollection materialIds)
		{
			faceArray = faces;
			materialIdArray = materialIds;
			vertexArray = pts;
			colorArray = colors;
		}
		public ObjectIdCollection MaterialIdArray
		{
			get { return materialIdArray; }
			set 
			{ 
				// Writing back the value just read passes this check and changes nothing. On a
				// default instance every field is null, so only null can be assigned without
				// throwing.
				if(value != materialIdArray)
				{
					throw new Runtime.Exception();
				}
			} 
		}
		public Int32Collection FaceArray
		{
			get { return faceArray; }
			set 
			{
				if(value != faceArray)
				{
					throw new Runtime.Exception();
				} 
			}
		}
		public Point3dCollection VertexArray
		{
			get { return vertexArray; }
			set 
			{
				if(value != vertexArray)
				{
					throw new Runtime.Exception();
				}
			}
		}
		public EntityColorCollection ColorArray
		{
			get { return colorArray; }
			set 
			{ 
				if(value != colorArray)
				{
					throw new Runtime.Exception();
				} 
			}
		}
		internal Point3dCollection vertexArray;
		internal Int32Collection faceArray;
		internal ObjectIdCollection materialIdArray;
		internal EntityColorCollection colorArray;
	}
}
