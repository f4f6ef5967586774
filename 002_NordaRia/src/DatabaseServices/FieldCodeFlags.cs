using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Options for reading a field code; 0 is no option.
    /// </summary>
    [Flags]
    public enum FieldCodeFlags
    {
        FieldCode = 1,
    }
}
