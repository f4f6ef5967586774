/*
 * Exposes a native text entity's horizontal and vertical alignment modes and combines them into
 * one attachment-point value. Both mode properties read and write the native object from GetImpObj
 * directly. The Justify getter maps the current vertical and horizontal pair to one attachment
 * point. The Justify setter splits an attachment point back into a pair and writes it as two
 * separate native updates, horizontal first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
  [Wrapper("AcDbText")]
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.DBText, TD_Mgd]], TD_Mgd")]
  public partial class DBText : Entity
  {
    /// <summary>
    /// Goes to the native object on every access and caches nothing, so Justify sees a change made
    /// through either mode property at once.
    /// </summary>
    public unsafe TextHorizontalMode HorizontalMode
    {
      get { return Module1.TextGetHorizontalMode(GetImpObj()); }
      set { Module1.TextSetHorizontalMode(GetImpObj(), value); }
    }

    public unsafe TextVerticalMode VerticalMode
    {
      get { return Module1.TextGetVerticalMode(GetImpObj()); }
      set { Module1.TextSetVerticalMode(GetImpObj(), value); }
    }

    /// <summary>
    /// Casts the base's unmanaged pointer to a text object with no type check. Every property in
    /// this class depends on this cast.
    /// </summary>
    internal unsafe OdDbText* GetImpObj()
    {
      OdDbText* objPtr = (OdDbText*)((IntPtr) this.UnmanagedObject).ToPointer();
      return objPtr;
    }

    protected internal DBText(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    public int CorrectSpelling()
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public string getTextWithFieldCodes()
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Combines the two alignment properties into one attachment point. A read costs exactly two
    /// native reads, one for each mode.
    /// </summary>
    [Category("Text")]
    public AttachmentPoint Justify
    {
      get
      {
        AttachmentPoint jus;
        
        // The outer switch picks the row by vertical mode and the inner switch picks the column by
        // horizontal mode. For example, TextTop with TextRight gives TopRight. A mode value
        // outside the listed cases, at either level, falls back to BaseAlign, so the getter never
        // throws.
        switch (VerticalMode)
        {
          case TextVerticalMode.TextBase:
            
            switch (HorizontalMode)
            {
              case TextHorizontalMode.TextLeft:
                jus = AttachmentPoint.BaseLeft;
                break;

              case TextHorizontalMode.TextCenter:
                jus = AttachmentPoint.BaseCenter;
                break;

              case TextHorizontalMode.TextRight:
                jus = AttachmentPoint.BaseRight;
                break;

              case TextHorizontalMode.TextAlign:
                jus = AttachmentPoint.BaseAlign;
                break;

              case TextHorizontalMode.TextMid:
                jus = AttachmentPoint.BaseMid;
                break;

              case TextHorizontalMode.TextFit:
                jus = AttachmentPoint.BaseFit;
                break;

              default:
                jus = AttachmentPoint.BaseAlign;
                break;
            }
            
            break;

          case TextVerticalMode.TextBottom:
            
            switch (HorizontalMode)
            {
              case TextHorizontalMode.TextLeft:
                jus = AttachmentPoint.BottomLeft;
                break;

              case TextHorizontalMode.TextCenter:
                jus = AttachmentPoint.BottomCenter;
                break;

              case TextHorizontalMode.TextRight:
                jus = AttachmentPoint.BottomRight;
                break;

              case TextHorizontalMode.TextAlign:
                jus = AttachmentPoint.BottomAlign;
                break;

              case TextHorizontalMode.TextMid:
                jus = AttachmentPoint.BottomMid;
                break;

              case TextHorizontalMode.TextFit:
                jus = AttachmentPoint.BottomFit;
                break;

              // On the bottom row too, an unknown horizontal mode gives BaseAlign rather than a
              // Bottom value. The middle and top rows do the same.
              default:
                jus = AttachmentPoint.BaseAlign;
                break;
            }
            
            break;

          case TextVerticalMode.TextVerticalMid:
            
            switch (HorizontalMode)
            {
              case TextHorizontalMode.TextLeft:
                jus = AttachmentPoint.MiddleLeft;
                break;

              case TextHorizontalMode.TextCenter:
                jus = AttachmentPoint.MiddleCenter;
                break;

              case TextHorizontalMode.TextRight:
                jus = AttachmentPoint.MiddleRight;
                break;

              case TextHorizontalMode.TextAlign:
                jus = AttachmentPoint.MiddleAlign;
                break;

              case TextHorizontalMode.TextMid:
                jus = AttachmentPoint.MiddleMid;
                break;

              case TextHorizontalMode.TextFit:
                jus = AttachmentPoint.MiddleFit;
                break;

              default:
                jus = AttachmentPoint.BaseAlign;
                break;
            }
            
            break;

          case TextVerticalMode.TextTop:
            
            switch (HorizontalMode)
            {
              case TextHorizontalMode.TextLeft:
                jus = AttachmentPoint.TopLeft;
                break;

              case TextHorizontalMode.TextCenter:
                jus = AttachmentPoint.TopCenter;
                break;

              case TextHorizontalMode.TextRight:
                jus = AttachmentPoint.TopRight;
                break;

              case TextHorizontalMode.TextAlign:
                jus = AttachmentPoint.TopAlign;
                break;

              case TextHorizontalMode.TextMid:
                jus = AttachmentPoint.TopMid;
                break;

              case TextHorizontalMode.TextFit:
                jus = AttachmentPoint.TopFit;
                break;

              default:
                jus = AttachmentPoint.BaseAlign;
                break;
            }
            
            break;
          
          // Reached for any vertical mode other than the four listed, whatever the horizontal mode
          // is.
          default:
            jus = AttachmentPoint.BaseAlign;
            break;
        }

        return jus;
      }
      set
      {
        // Starts from TextAlign on TextBase. If the incoming value matches no case below, these
        // defaults are what gets written.
        TextVerticalMode verMode;
        TextHorizontalMode horizMode = TextHorizontalMode.TextAlign;
        verMode = TextVerticalMode.TextBase;
        
        // Each case label is compared with the incoming value minus one. A label therefore names
        // the enum member whose numeric value is one below the value being handled, and case 0
        // covers a value of 1. For example, a value one above TopLeft hits the TopLeft label and
        // writes TextCenter with TextTop.
        switch
        (
          value - 1
        )
        {
          // The first twelve cases step the horizontal mode through Left, Center and Right. The
          // vertical mode moves Top, Middle, Bottom, Base, changing every three cases.
          case 0:
            horizMode = TextHorizontalMode.TextLeft;
            verMode = TextVerticalMode.TextTop;
            break;

          case AttachmentPoint.TopLeft:
            horizMode = TextHorizontalMode.TextCenter;
            verMode = TextVerticalMode.TextTop;
            break;

          case AttachmentPoint.TopCenter:
            horizMode = TextHorizontalMode.TextRight;
            verMode = TextVerticalMode.TextTop;
            break;

          case AttachmentPoint.TopRight:
            horizMode = TextHorizontalMode.TextLeft;
            verMode = TextVerticalMode.TextVerticalMid;
            break;

          case AttachmentPoint.MiddleLeft:
            horizMode = TextHorizontalMode.TextCenter;
            verMode = TextVerticalMode.TextVerticalMid;
            break;

          case AttachmentPoint.MiddleCenter:
            horizMode = TextHorizontalMode.TextRight;
            verMode = TextVerticalMode.TextVerticalMid;
            break;

          case AttachmentPoint.MiddleRight:
            horizMode = TextHorizontalMode.TextLeft;
            verMode = TextVerticalMode.TextBottom;
            break;

          case AttachmentPoint.BottomLeft:
            horizMode = TextHorizontalMode.TextCenter;
            verMode = TextVerticalMode.TextBottom;
            break;

          case AttachmentPoint.BottomCenter:
            horizMode = TextHorizontalMode.TextRight;
            verMode = TextVerticalMode.TextBottom;
            break;

          case AttachmentPoint.BottomRight:
            horizMode = TextHorizontalMode.TextLeft;
            verMode = TextVerticalMode.TextBase;
            break;

          case AttachmentPoint.BaseLeft:
            horizMode = TextHorizontalMode.TextCenter;
            verMode = TextVerticalMode.TextBase;
            break;

          case AttachmentPoint.BaseCenter:
            horizMode = TextHorizontalMode.TextRight;
            verMode = TextVerticalMode.TextBase;
            break;

          // From here on the cases walk through the Align, Fit and Mid groups. Within each group
          // the horizontal mode stays fixed while the vertical mode cycles Base, Bottom, Middle,
          // Top.
          case AttachmentPoint.BaseRight:
            horizMode = TextHorizontalMode.TextAlign;
            verMode = TextVerticalMode.TextBase;
            break;

          case AttachmentPoint.BaseAlign:
            horizMode = TextHorizontalMode.TextAlign;
            verMode = TextVerticalMode.TextBottom;
            break;

          case AttachmentPoint.BottomAlign:
            horizMode = TextHorizontalMode.TextAlign;
            verMode = TextVerticalMode.TextVerticalMid;
            break;

          case AttachmentPoint.MiddleAlign:
            horizMode = TextHorizontalMode.TextAlign;
            verMode = TextVerticalMode.TextTop;
            break;

          case AttachmentPoint.TopAlign:
            horizMode = TextHorizontalMode.TextFit;
            verMode = TextVerticalMode.TextBase;
            break;

          case AttachmentPoint.BaseFit:
            horizMode = TextHorizontalMode.TextFit;
            verMode = TextVerticalMode.TextBottom;
            break;

          case AttachmentPoint.BottomFit:
            horizMode = TextHorizontalMode.TextFit;
            verMode = TextVerticalMode.TextVerticalMid;
            break;

          case AttachmentPoint.MiddleFit:
            horizMode = TextHorizontalMode.TextFit;
            verMode = TextVerticalMode.TextTop;
            break;

          case AttachmentPoint.TopFit:
            horizMode = TextHorizontalMode.TextMid;
            verMode = TextVerticalMode.TextBase;
            break;

          case AttachmentPoint.BaseMid:
            horizMode = TextHorizontalMode.TextMid;
            verMode = TextVerticalMode.TextBottom;
            break;

          case AttachmentPoint.BottomMid:
            horizMode = TextHorizontalMode.TextMid;
            verMode = TextVerticalMode.TextVerticalMid;
            break;

          case AttachmentPoint.MiddleMid:
            horizMode = TextHorizontalMode.TextMid;
            verMode = TextVerticalMode.TextTop;
            break;
        }

        // Written as two separate native calls, horizontal before vertical. Between them the
        // native object briefly holds the new horizontal mode with the old vertical one.
        HorizontalMode = horizMode;
        VerticalMode = verMode;
      }
    }
  }
}
