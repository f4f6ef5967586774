/*
 * Static helpers for symbol-table names and constants. Each name property fetches its string from
 * Module1 on every read and copies the native characters into a new managed string. The
 * model-space and paper-space names are looked up for the fixed CurrentDwgVersion, while the
 * others take no version. GetTextStyleStandardId queries the given database. Many members throw
 * NotSupportedException.
 */
using System;
using NordaRia.Runtime;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbSymUtilServices")]
    public sealed partial class SymbolUtilityServices
    {
        /// <summary>
        /// The DWG version passed to the model-space and paper-space name lookups; no other member
        /// in this class uses it.
        /// </summary>
        private const OdDb.DwgVersion CurrentDwgVersion = (OdDb.DwgVersion)33;

        public static string GetBlockNameFromInsertPathName(string pathName)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetInsertPathNameFromBlockName(string blockName)
        {
            string retVal = String.Empty;

            return retVal;
        }

        
        /// <summary>
        /// This and several other members below throw NotSupportedException on every call and
        /// ignore their arguments, so callers must not depend on them.
        /// </summary>
        public static int GetMaxSymbolNameLength([MarshalAs(UnmanagedType.U1)]bool isNewName, [MarshalAs(UnmanagedType.U1)]bool compatibilityMode)
        {
            throw new NotSupportedException();
        }

        
        public static string GetPathNameFromSymbolName(string symbolName, string extensions)
        {
            throw new NotSupportedException();
        }

        
        public static string GetSymbolNameFromPathName(string pathName, string extensions)
        {
            throw new NotSupportedException();
        }

        
        /// <summary>
        /// Calls GetImpObj on the argument, so a null databasePointer fails with
        /// NullReferenceException before any native call. The native id returned is wrapped in a
        /// new ObjectId.
        /// </summary>
        public static ObjectId GetTextStyleStandardId(Database databasePointer)
        {
            unsafe
            {
                return new ObjectId(Module1.SymbolUtilityServices_GetTextStyleStandardId(databasePointer.GetImpObj()));
            }

        }

        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCompatibilityMode(Database database)
        {
            throw new NotSupportedException();
        }

        
        /// <summary>
        /// Compares with C# string equality, which is ordinal and case-sensitive, so a name that
        /// differs only in letter case returns false. Each call also reads RegAppAcadName, which
        /// fetches the native string again.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsRegAppAcadName(string name)
        {
            return name == RegAppAcadName;
        }

        
        public static string MakeDependentName(string dwgName, string symbolName)
        {
            throw new NotSupportedException();
        }

        
        public static string PreValidateSymbolName([MarshalAs(UnmanagedType.U1)]bool preserveCase)
        {
            throw new NotSupportedException();
        }

        
        public static string RepairPreExtendedSymbolName(string oldName, [MarshalAs(UnmanagedType.U1)]bool allowVerticalBar)
        {
            throw new NotSupportedException();
        }

        
        public static string RepairSymbolName(string oldName, [MarshalAs(UnmanagedType.U1)]bool allowVerticalBar)
        {
            throw new NotSupportedException();
        }

        
        public static ErrorStatus ValidateCompatibleSymbolName(string name, [MarshalAs(UnmanagedType.U1)]bool isNewName, [MarshalAs(UnmanagedType.U1)]bool allowVerticalBar, [MarshalAs(UnmanagedType.U1)]bool compatibilityMode)
        {
            throw new NotSupportedException();
        }

        
        public static void ValidatePreExtendedSymbolName(string name, [MarshalAs(UnmanagedType.U1)]bool allowVerticalBar)
        {

            throw new NotSupportedException();
        }

        
        /// <summary>
        /// Reading this property allocates a new string from the native characters on every access;
        /// callers that use it in loops may want to keep the result.
        /// </summary>
        public static string RegAppAcadName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CRegAppAcadName()));
                }
            }
        }

        /// <summary>
        /// Unlike the other name properties, this one and BlockPaperSpaceName pass
        /// CurrentDwgVersion, so the native side chooses the name for that version.
        /// </summary>
        public static string BlockModelSpaceName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CBlockModelSpaceName(CurrentDwgVersion)));
                }
            }
        }

        
        public static string BlockPaperSpaceName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CBlockPaperSpaceName(CurrentDwgVersion)));
                }
            }
        }

        
        /// <summary>
        /// The layer, linetype, text-style and viewport names below follow the same pattern: a
        /// version-free native call, then a managed copy.
        /// </summary>
        public static string LayerDefpointsName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CLayerDefpointsName()));
                }
            }
        }

        
        public static string LayerZeroName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CLayerZeroName()));
                }
            }
        }

        
        public static string LinetypeByBlockName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CLinetypeByBlockName()));
                }
            }
        }

        
        public static string LinetypeByLayerName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CLinetypeByLayerName()));
                }
            }
        }

        
        public static string LinetypeContinuousName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CLinetypeContinuousName()));
                }
            }
        }

        
        public static string TextStyleStandardName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CTextStyleStandardName()));
                }
            }
        }

        
        public static string ViewportActiveName
        {
            get
            {
                unsafe
                {
                    return new string(Module1.GetStringChars(Module1.SymbolUtilityServices_CViewportActiveName()));
                }
            }
        }
    }
}
