namespace NordaRia.Geometry {
    /// <summary>
    ///   <para>Specifies the return values of the getRangesHavingIntersections method.</para>
    /// </summary>
    [NordaRia.Runtime.Wrapper("OdGe::ssiType")]
    public enum SurfaceSurfaceIntersectorType {
        /// <summary>
        ///         <para>The intersection is transverse.</para>
        ///       </summary>
        Transverse = 0,
        /// <summary>
        ///         <para>The normals of the subsurfaces are parallel.</para>
        ///       </summary>
        Tangent = 1,
        /// <summary>
        ///         <para>The normals are antiparallel.</para>
        ///       </summary>
        AntiTangent = 2
    }
}
