namespace NordaRia.Export_Import {
    /// <summary>
    ///   <para>
    ///The PDF Export version.
    ///</para>
    /// <para>
    /// This enum is the name-value description of constants defined in PDFExportParams class.
    /// </para>
    /// <para>
    /// The input parameters to PDFPublish must include a valid PDF version number. Acceptable
    /// values are the version numbers of the PDF file created by PDFPublish. The enum
    /// PdfExportVersions defines the constants for the PDF versions that can be supported.
    /// </para>
    /// </summary>
    [NordaRia.Runtime.Wrapper("PDFExportParams::PDFExportVersions")]
    public enum PDFExportVersions {
        /// <summary><para>PDF version 1.0</para></summary>
        PDFv1_0 = 10,
        /// <summary><para>PDF version 1.1</para></summary>
        PDFv1_1 = 11,
        /// <summary><para>PDF version 1.2</para></summary>
        PDFv1_2 = 12,
        /// <summary><para>PDF version 1.3</para></summary>
        PDFv1_3 = 13,
        /// <summary><para>PDF version 1.4</para></summary>
        PDFv1_4 = 14,
        /// <summary><para>PDF version 1.5</para></summary>
        PDFv1_5 = 15,
        /// <summary><para>PDF version 1.6</para></summary>
        PDFv1_6 = 16,
        /// <summary><para>Last supported version number</para></summary>
        Last = 16
    }
}
