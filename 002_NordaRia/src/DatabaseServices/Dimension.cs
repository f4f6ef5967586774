/*
 * Wraps a dimension entity, reading and writing its dimension variables, style, geometry settings
 * and text through Module1 calls on the pointer from GetImpObj. The prefix, suffix and zero
 * suppression properties sit on top of the raw DIMPOST, DIMAPOST, DIMZIN, DIMTZIN, DIMALTZ,
 * DIMALTTZ and DIMAZIN properties. Each getter decodes the current value with a private static
 * Read helper. Each setter reads the current value, changes only its own part with a Write helper
 * and stores the whole value back. The center mark properties read a full copy of the style data,
 * which GetDimstyleData builds anew on each call.
 */
using System;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
    [NordaRia.Runtime.Wrapper("OdDbDimension")]
    [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Dimension, TD_Mgd]], TD_Mgd")]
    public abstract partial class Dimension : Entity
    {
        /// <summary>
        /// Subclasses declare their own GetImpObj with a narrower pointer type, which hides this
        /// one. Code inside this class always binds to this version.
        /// </summary>
        internal unsafe OdDbDimension* GetImpObj() { return (OdDbDimension*)UnmanagedObject.ToPointer(); }

        /// <summary>
        /// Each DIM property goes to the named variable on every access and caches nothing. A
        /// setter's change is therefore seen at once by the zero suppression properties built on
        /// it.
        /// </summary>
        public unsafe int Dimzin
        {
            get { return Module1.DimensionGetIntVariable(GetImpObj(), "DIMZIN"); }
            set { Module1.DimensionSetIntVariable(GetImpObj(), "DIMZIN", value); }
        }

        public unsafe int Dimtzin
        {
            get { return Module1.DimensionGetIntVariable(GetImpObj(), "DIMTZIN"); }
            set { Module1.DimensionSetIntVariable(GetImpObj(), "DIMTZIN", value); }
        }

        public unsafe int Dimaltz
        {
            get { return Module1.DimensionGetIntVariable(GetImpObj(), "DIMALTZ"); }
            set { Module1.DimensionSetIntVariable(GetImpObj(), "DIMALTZ", value); }
        }

        public unsafe int Dimalttz
        {
            get { return Module1.DimensionGetIntVariable(GetImpObj(), "DIMALTTZ"); }
            set { Module1.DimensionSetIntVariable(GetImpObj(), "DIMALTTZ", value); }
        }

        public unsafe int Dimazin
        {
            get { return Module1.DimensionGetIntVariable(GetImpObj(), "DIMAZIN"); }
            set { Module1.DimensionSetIntVariable(GetImpObj(), "DIMAZIN", value); }
        }

        public unsafe string Dimpost
        {
            // The characters Module1 returns are copied into a new managed string.
            get { return new string(Module1.GetStringChars(Module1.DimensionGetStringVariable(GetImpObj(), "DIMPOST"))); }
            set { Module1.DimensionSetStringVariable(GetImpObj(), "DIMPOST", value); }
        }

        public unsafe string Dimapost
        {
            get { return new string(Module1.GetStringChars(Module1.DimensionGetStringVariable(GetImpObj(), "DIMAPOST"))); }
            set { Module1.DimensionSetStringVariable(GetImpObj(), "DIMAPOST", value); }
        }

        public unsafe int Dimaunit
        {
            get { return Module1.DimensionGetIntVariable(GetImpObj(), "DIMAUNIT"); }
            set { Module1.DimensionSetIntVariable(GetImpObj(), "DIMAUNIT", value); }
        }

        public unsafe int Dimtmove
        {
            get { return Module1.DimensionGetIntVariable(GetImpObj(), "DIMTMOVE"); }
            set { Module1.DimensionSetIntVariable(GetImpObj(), "DIMTMOVE", value); }
        }

        /// <summary>
        /// DIMCLRE as a colour index: 0 is ByBlock, 256 ByLayer.
        /// </summary>
        public unsafe NordaRia.Colors.Color Dimclre
        {
            // The int is narrowed to short before FromColorIndex builds an index colour with
            // ByAci.
            get { return NordaRia.Colors.Color.FromColorIndex(NordaRia.Colors.ColorMethod.ByAci, (short)Module1.DimensionGetIntVariable(GetImpObj(), "DIMCLRE")); }
        }

        public unsafe double Measurement
        {
            get { return Module1.DimensionGetMeasurement(GetImpObj()); }
        }

        public unsafe ObjectId DimensionStyle
        {
            get { return Module1.DimensionGetDimensionStyle(GetImpObj()); }
            set { Module1.DimensionSetDimensionStyle(GetImpObj(), value); }
        }

        public unsafe double HorizontalRotation
        {
            get { return Module1.DimensionGetHorizontalRotation(GetImpObj()); }
            set { Module1.DimensionSetHorizontalRotation(GetImpObj(), value); }
        }

        public unsafe double Elevation
        {
            get { return Module1.DimensionGetElevation(GetImpObj()); }
            set { Module1.DimensionSetElevation(GetImpObj(), value); }
        }

        public unsafe Vector3d Normal
        {
            get { return Module1.DimensionGetNormal(GetImpObj()); }
            set { Module1.DimensionSetNormal(GetImpObj(), value); }
        }

        public unsafe double TextRotation
        {
            get { return Module1.DimensionGetTextRotation(GetImpObj()); }
            set { Module1.DimensionSetTextRotation(GetImpObj(), value); }
        }

        /// <summary>
        /// "" or "&lt;&gt;" shows the measurement; "&lt;&gt;" inside a text stands for it.
        /// </summary>
        public unsafe string DimensionText
        {
            get { return Module1.DimensionGetDimensionText(GetImpObj()); }
            set { Module1.DimensionSetDimensionText(GetImpObj(), value); }
        }

        /// <summary>
        /// The text the dimension shows for measurement, formatted by its DIM variables; "&lt;&gt;" in
        /// dimensionText stands for the number.
        /// </summary>
        public unsafe string FormatMeasurement(double measurement, string dimensionText)
        {
            return Module1.DimensionFormatMeasurement(GetImpObj(), measurement, dimensionText);
        }

        /// <summary>
        /// The record's values that differ from the dimension's style become its overrides.
        /// </summary>
        public unsafe void SetDimstyleData(DimStyleTableRecord source)
        {
            // A null source throws NullReferenceException here, before Module1 is called.
            Module1.DimensionSetDimstyleData(GetImpObj(), source.GetImpObj());
        }

        /// <summary>
        /// A new record filled with the dimension style values this dimension uses, overrides included.
        /// </summary>
        public unsafe DimStyleTableRecord GetDimstyleData()
        {
            // The record is local and is handed to the caller, so the dimension holds no reference
            // to it. Each call allocates a new record.
            DimStyleTableRecord record = new DimStyleTableRecord();
            Module1.DimensionGetDimstyleData(GetImpObj(), record.GetImpObj());
            return record;
        }
        /// <summary>
        /// The pointer and autoDelete flag pass to Entity unchanged. Because this is protected
        /// internal, only subclasses and this assembly wrap an existing pointer.
        /// </summary>
        protected internal Dimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

        [UnitType(UnitType.Unitless)]
        public double CenterMarkSize
        {
            [System.ComponentModel.Category("Lines & Arrows")]
            get
            {
                // Math.Abs drops the sign that CenterMarkType reads. For example, Dimcen -0.09
                // gives a size of 0.09 and a type of Line.
                double value = Math.Abs(GetDimstyleData().Dimcen);
                return (value);
            }
        }

        public DimensionCenterMarkType CenterMarkType
        {
            [System.ComponentModel.Category("Lines & Arrows")]
            get
            {
                DimensionCenterMarkType result;
                // Reads the signed Dimcen value, so a negative value selects the Line branch.
                double value = GetDimstyleData().Dimcen;
                // The comparison with zero is exact, so any nonzero Dimcen, however small, counts
                // as a Mark or a Line.
                if (value == 0.0)
                {
                    result = DimensionCenterMarkType.None;
                }
                else
                {
                    if (value > 0.0)
                    {
                        result = DimensionCenterMarkType.Mark;
                    }
                    else
                    {
                        result = DimensionCenterMarkType.Line;
                    }
                }

                return (result);
            }
        }

        /// <summary>
        /// Setting replaces only the text before the first "&lt;&gt;" in Dimapost. For example,
        /// Dimapost "[&lt;&gt;]" with value "~" becomes "~&lt;&gt;]".
        /// </summary>
        public virtual string AlternatePrefix
        {
            [System.ComponentModel.Category("Alternate Units")]
            get { return (Dimension.ReadDimensionPrefix(Dimapost)); }
            set { Dimapost = Dimension.WriteDimensionPrefix(Dimapost, value); }
        }

        /// <summary>
        /// Setting keeps the prefix and replaces everything after the marker. For example,
        /// "[&lt;&gt;]" with value "" becomes "[&lt;&gt;".
        /// </summary>
        public virtual string AlternateSuffix
        {
            [System.ComponentModel.Category("Alternate Units")]
            get { return (Dimension.ReadDimensionSuffix(Dimapost)); }
            set { Dimapost = Dimension.WriteDimensionSuffix(Dimapost, value); }
        }

        public virtual Boolean AltSuppressLeadingZeros
        {
            // The Alt properties decode Dimaltz with the same bit layout that the primary
            // properties use on Dimzin.
            [System.ComponentModel.Category("Alternate Units")]
            get { return (Dimension.ReadSuppressLeadingZeros(Dimaltz)); }
            set { Dimaltz = Dimension.WriteSuppressLeadingZeros(Dimaltz, value); }
        }

        public virtual Boolean AltSuppressTrailingZeros
        {
            [System.ComponentModel.Category("Alternate Units")]
            get { return (Dimension.ReadSuppressTrailingZeros(Dimaltz)); }
            set { Dimaltz = Dimension.WriteSuppressTrailingZeros(Dimaltz, value); }
        }

        public virtual Boolean AltSuppressZeroFeet
        {
            [System.ComponentModel.Category("Alternate Units")]
            get { return (Dimension.ReadSuppressZeroFeet(Dimaltz)); }
            set { Dimaltz = Dimension.WriteSuppressZeroFeet(Dimaltz, value); }
        }

        public virtual Boolean AltSuppressZeroInches
        {
            [System.ComponentModel.Category("Alternate Units")]
            get { return (Dimension.ReadSuppressZeroInches(Dimaltz)); }
            set { Dimaltz = Dimension.WriteSuppressZeroInches(Dimaltz, value); }
        }

        public virtual Boolean AltToleranceSuppressLeadingZeros
        {
            // The tolerance properties use that same layout on Dimalttz here and on Dimtzin below.
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressLeadingZeros(Dimalttz)); }
            set { Dimalttz = Dimension.WriteSuppressLeadingZeros(Dimalttz, value); }
        }

        public virtual Boolean AltToleranceSuppressTrailingZeros
        {
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressTrailingZeros(Dimalttz)); }
            set { Dimalttz = Dimension.WriteSuppressTrailingZeros(Dimalttz, value); }
        }

        public virtual Boolean AltToleranceSuppressZeroFeet
        {
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressZeroFeet(Dimalttz)); }
            set { Dimalttz = Dimension.WriteSuppressZeroFeet(Dimalttz, value); }
        }

        public virtual Boolean AltToleranceSuppressZeroInches
        {
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressZeroInches(Dimalttz)); }
            set { Dimalttz = Dimension.WriteSuppressZeroInches(Dimalttz, value); }
        }

        /// <summary>
        /// Dimpost "Ø&lt;&gt;mm" gives Prefix "Ø" and Suffix "mm". A Dimpost with no "&lt;&gt;",
        /// such as "mm", reads as empty for both. Setting either one then writes a value built
        /// around "&lt;&gt;" that does not keep the old text: "X&lt;&gt;" for a prefix and
        /// "&lt;&gt;X" for a suffix.
        /// </summary>
        public virtual string Prefix
        {
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadDimensionPrefix(Dimpost)); }
            set { Dimpost = Dimension.WriteDimensionPrefix(Dimpost, value); }
        }

        public virtual string Suffix
        {
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadDimensionSuffix(Dimpost)); }
            set { Dimpost = Dimension.WriteDimensionSuffix(Dimpost, value); }
        }

        public virtual Boolean SuppressAngularLeadingZeros
        {
            // The two angular flags use bits 0 and 1 of Dimazin. In the other four values those
            // same two bits hold the feet and inches code.
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadSuppressAngularLeadingZeros(Dimazin)); }
            set { Dimazin = Dimension.WriteSuppressAngularLeadingZeros(Dimazin, value); }
        }

        public virtual Boolean SuppressAngularTrailingZeros
        {
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadSuppressAngularTrailingZeros(Dimazin)); }
            set { Dimazin = Dimension.WriteSuppressAngularTrailingZeros(Dimazin, value); }
        }

        public virtual Boolean SuppressLeadingZeros
        {
            // This flag is bit 2 (value 4) and the trailing flag is bit 3 (value 8). Dimzin 12
            // reads true for both.
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadSuppressLeadingZeros(Dimzin)); }
            set { Dimzin = Dimension.WriteSuppressLeadingZeros(Dimzin, value); }
        }

        public virtual Boolean SuppressTrailingZeros
        {
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadSuppressTrailingZeros(Dimzin)); }
            set { Dimzin = Dimension.WriteSuppressTrailingZeros(Dimzin, value); }
        }

        public virtual Boolean SuppressZeroFeet
        {
            // With Dimzin 8, the low bits are 0, so both feet and inches read as suppressed.
            // Setting this to false keeps inches suppressed and writes (8 & ~3) | 2 = 10, which
            // reads feet false, inches true and trailing true.
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadSuppressZeroFeet(Dimzin)); }
            set { Dimzin = Dimension.WriteSuppressZeroFeet(Dimzin, value); }
        }

        public virtual Boolean SuppressZeroInches
        {
            [System.ComponentModel.Category("Primary Units")]
            get { return (Dimension.ReadSuppressZeroInches(Dimzin)); }
            set { Dimzin = Dimension.WriteSuppressZeroInches(Dimzin, value); }
        }

        public virtual Boolean ToleranceSuppressLeadingZeros
        {
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressLeadingZeros(Dimtzin)); }
            set { Dimtzin = Dimension.WriteSuppressLeadingZeros(Dimtzin, value); }
        }

        public virtual Boolean ToleranceSuppressTrailingZeros
        {
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressTrailingZeros(Dimtzin)); }
            set { Dimtzin = Dimension.WriteSuppressTrailingZeros(Dimtzin, value); }
        }

        public virtual Boolean ToleranceSuppressZeroFeet
        {
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressZeroFeet(Dimtzin)); }
            set { Dimtzin = Dimension.WriteSuppressZeroFeet(Dimtzin, value); }
        }

        public virtual Boolean ToleranceSuppressZeroInches
        {
            [System.ComponentModel.Category("Tolerances")]
            get { return (Dimension.ReadSuppressZeroInches(Dimtzin)); }
            set { Dimtzin = Dimension.WriteSuppressZeroInches(Dimtzin, value); }
        }

        private static String ReadDimensionPrefix(String sysvar)
        {
            // Only the first "<>" counts. A marker at index 0 and no marker at all both give an
            // empty string. sysvar must not be null.
            Int32 index = sysvar.IndexOf("<>");
            if (index > 0)
                return sysvar.Substring(0, index);
            else
                return string.Empty;
        }

        private static String ReadDimensionSuffix(String sysvar)
        {
            Int32 index = sysvar.IndexOf("<>");
            // With "<>mm" the index is 0, and after skipping the marker it is 2, giving "mm". When
            // the marker ends the string, index equals Length and the result is empty without a
            // Substring call.
            if (index >= 0)
            {
                index += 2;
                if (index < sysvar.Length)
                {
                    return sysvar.Substring(index);
                }
            }
            return string.Empty;
        }

        // In general, a bit 1 means the value is suppressed...
        [return: MarshalAs(UnmanagedType.U1)]
        private static Boolean ReadSuppressAngularLeadingZeros(Int32 value)
        {
            // Bit 0 (value 1) is read alone, so Dimazin 3 reads true here and in the trailing
            // reader (bit 1, value 2).
            return (value & 0x1) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static Boolean ReadSuppressAngularTrailingZeros(Int32 value)
        {
            return ((value >> 1) & 0x1) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static Boolean ReadSuppressLeadingZeros(Int32 value)
        {
            return ((value >> 2) & 0x1) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static Boolean ReadSuppressTrailingZeros(Int32 value)
        {
            return ((value >> 3) & 0x1) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static Boolean ReadSuppressZeroFeet(Int32 value)
        {
            // Low bits 0 or 3 mean feet are suppressed; 1 and 2 mean they are shown.
            return (ReadSuppressZeroFeetAndInches(value) ||
                    ((value & 0x3) == 0x3));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static Boolean ReadSuppressZeroFeetAndInches(Int32 value)
        {
            // Low bits 0 is the only code that suppresses both, so the feet and inches readers
            // each start with this test.
            return ((value & 0x3) == 0x0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static Boolean ReadSuppressZeroInches(Int32 value)
        {
            // Low bits 0 or 2 mean inches are suppressed. For example, Dimzin 10 has low bits 2,
            // so it reads inches true and feet false.
            return (ReadSuppressZeroFeetAndInches(value) ||
                    ((value & 0x3) == 0x2));
        }

        private static String WriteDimensionPrefix(String sysvar, String prefix)
        {
            // The suffix is read before the empty check. An empty sysvar gives an empty suffix,
            // and the result is the prefix followed by the "<>" marker.
            string newSuffix = null;
            newSuffix = Dimension.ReadDimensionSuffix(sysvar);
            if (string.IsNullOrEmpty(sysvar))
            {
                return (prefix + "<>");
            }

            return (prefix + "<>" + newSuffix);
        }

        private static String WriteDimensionSuffix(String sysvar, String suffix)
        {
            String prefix = Dimension.ReadDimensionPrefix(sysvar);
            // With sysvar "Ø<>mm" and suffix "cm", the result is "Ø<>cm". A null suffix
            // concatenates as empty, giving "Ø<>".
            return (prefix + "<>" + suffix);
        }

        private static Int32 WriteSuppressZeroFeet(Int32 previousValue, [MarshalAs(UnmanagedType.U1)]Boolean newValue)
        {
            // The other half of the pair is read from previousValue so that setting feet keeps the
            // current inches choice. WriteSuppressZeroInches does the same the other way round.
            return Dimension.WriteSuppressZeroFeetAndInches(previousValue, newValue, Dimension.ReadSuppressZeroInches(previousValue));
        }

        private static Int32 WriteSuppressZeroInches(Int32 previousValue, [MarshalAs(UnmanagedType.U1)]Boolean newValue)
        {
            return Dimension.WriteSuppressZeroFeetAndInches(previousValue, Dimension.ReadSuppressZeroFeet(previousValue), newValue);
        }

        private static Int32 WriteSuppressZeroFeetAndInches(Int32 previousValue, Boolean feet, Boolean inches)
        {
            // The low two bits as the readers above take them: 0 suppresses both, 1 neither, 2
            // inches only, 3 feet only.
            int bits = feet ? (inches ? 0 : 3) : (inches ? 2 : 1);
            // ~0x3 clears only the low two bits, so bits 2 and 3 and all higher bits survive. For
            // example, previous 13 with feet only gives (13 & ~3) | 3 = 15.
            return (previousValue & ~0x3) | bits;
        }

        private static Int32 WriteSuppressAngularLeadingZeros(Int32 previousValue, [MarshalAs(UnmanagedType.U1)]Boolean newValue)
        {
            // Only bit 0 changes: previous 6 gives 7 when true and stays 6 when false.
            if (newValue)
                return previousValue | 0x1;
            else
                return previousValue & ~0x1;
        }

        private static Int32 WriteSuppressAngularTrailingZeros(Int32 previousValue, [MarshalAs(UnmanagedType.U1)]Boolean newValue)
        {
            if (newValue)
                return previousValue | (1 << 1);
            else
                return previousValue & ~(1 << 1);
        }

        private static Int32 WriteSuppressLeadingZeros(Int32 previousValue, [MarshalAs(UnmanagedType.U1)]Boolean newValue)
        {
            // Bit 2 (value 4): previous 9 with true gives 13.
            if (newValue)
                return previousValue | (1 << 2);
            else
                return previousValue & ~(1 << 2);
        }

        private static Int32 WriteSuppressTrailingZeros(Int32 previousValue, [MarshalAs(UnmanagedType.U1)]Boolean newValue)
        {
            // Bit 3 (value 8): previous 12 with false gives 4.
            if (newValue)
                return previousValue | (1 << 3);
            else
                return previousValue & ~(1 << 3);
        }
    }

    /// <summary>
    /// Sealed and adds no members, it lets a Dimension be built over a pointer, since Dimension
    /// itself is abstract.
    /// </summary>
    internal sealed class ImpDimension : Dimension
    {
        protected internal ImpDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    }
}
