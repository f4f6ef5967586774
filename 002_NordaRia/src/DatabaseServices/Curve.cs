/*
 * Exposes a database curve's start and end points, parameter range and closest-point query. Every
 * getter and setter passes the native pointer from GetImpObj to a Module1 function, so values are
 * read from and written to the native object directly. ImpCurve only passes its constructor
 * arguments through, giving the abstract Curve a concrete type.
 */
using System;
using System.ComponentModel;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Curve, TD_Mgd]], TD_Mgd")]
	[Wrapper("AcDbCurve")]
	public abstract class Curve : Entity
	{
		protected internal Curve(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// Reinterprets the base UnmanagedObject handle as the native curve pointer, without
		/// checking it.
		/// </summary>
		internal unsafe OdDbCurve* GetImpObj()
		{
			return (OdDbCurve*)(void*)base.UnmanagedObject;
		}

		public virtual unsafe Geometry.Point3d StartPoint
		{
			get { return Module1.CurveGetStartPoint(GetImpObj()); }
			set { Module1.CurveSetStartPoint(GetImpObj(), value); }
		}

		public virtual unsafe Geometry.Point3d EndPoint
		{
			get { return Module1.CurveGetEndPoint(GetImpObj()); }
			set { Module1.CurveSetEndPoint(GetImpObj(), value); }
		}

		/// <summary>
		/// With extend, a line runs on past its ends and an arc is its full circle.
		/// </summary>
		public virtual unsafe Geometry.Point3d GetClosestPointTo(Geometry.Point3d givenPoint, bool extend)
		{
			return Module1.CurveGetClosestPointTo(GetImpObj(), givenPoint, extend);
		}

		/// <summary>
		/// Setting StartParam or EndParam goes straight to the native call, with no range check on
		/// the managed side.
		/// </summary>
		public virtual unsafe double StartParam
		{
			get { return Module1.CurveGetStartParam(GetImpObj()); }
			set { Module1.CurveSetStartParam(GetImpObj(), value); }
		}

		public virtual unsafe double EndParam
		{
			get { return Module1.CurveGetEndParam(GetImpObj()); }
			set { Module1.CurveSetEndParam(GetImpObj(), value); }
		}
	}
	internal sealed class ImpCurve : Curve
	{
		protected internal ImpCurve(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
