namespace NordaRia.GraphicsInterface {
    /// <summary>
    ///   <para>The arc type.</para>
    /// </summary>
    [NordaRia.Runtime.Wrapper("OdGiArcType")]
    public enum ArcType {
        /// <summary>
        ///         <para>The arc type is ArcChord.</para>
        ///       </summary>
        ArcChord = 2,
        /// <summary>
        ///         <para>The arc type is ArcSector.</para>
        ///       </summary>
        ArcSector = 1,
        /// <summary>
        ///         <para>The arc type is ArcSimple.</para>
        ///       </summary>
        ArcSimple = 0
    }
}
