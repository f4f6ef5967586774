namespace NordaRia.Geometry {
    /// <summary>
    ///   <para>Specifies the return values of the getRangesHavingIntersections method.</para>
    /// </summary>
    [NordaRia.Runtime.Wrapper("OdGe::ssiConfig")]
    public enum SurfaceSurfaceIntersectorConfiguration {
        /// <summary>
        ///         <para>The configuration is unknown.</para>
        ///       </summary>
        Unknown = 0,
        /// <summary>
        ///         <para>The iterator is outside of the region of the current surface.</para>
        ///       </summary>
        Out = 1,
        /// <summary>
        ///         <para>The iterator is inside the current region of the surface.</para>
        ///       </summary>
        In = 2,
        /// <summary>
        ///         <para>The iterator's subsurface completely includes another surface's region or the intersection is coincided.</para>
        ///       </summary>
        Coincident = 3
    }
}
