/*
 * Declares two thin wrappers: MTextFragment, built over a buffer pointer, and MText, an entity
 * that adds only its typed pointer accessor and constructor.
 */
using System;
using System.ComponentModel;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("OdDbMTextFragment")]             
  public sealed class MTextFragment : NordaRia.Runtime.DisposableWrapper
  {
    internal unsafe OdDbMTextFragment* GetImpObj() { return (OdDbMTextFragment*)UnmanagedObject.ToPointer(); }
    /// <summary>
    /// Internal, and it passes true as the base's autoDelete flag; the entity constructors instead
    /// take that flag from their callers.
    /// </summary>
    internal MTextFragment(System.IntPtr buffer) : base(buffer, true)
		{}
	}

  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.MText, TD_Mgd]], TD_Mgd")]
  [NordaRia.Runtime.Wrapper("AcDbMText")]
  public class MText : Entity
  {
    internal unsafe OdDbMText* GetImpObj() { return (OdDbMText*)UnmanagedObject.ToPointer(); }
    protected internal MText(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) 
     { }
  }
}
