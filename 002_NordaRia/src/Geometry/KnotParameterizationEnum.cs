namespace NordaRia.Geometry {
    /// <summary>
    ///   <para>Specifies knot parameterization types.</para>
    /// </summary>
    [NordaRia.Runtime.Wrapper("OdGe::SubentType")]
    public enum KnotParameterizationEnum {
        /// <summary>
        ///         <para>Parameterize a spline according to the distance between control points.</para>
        ///       </summary>
        Chord = 0,
        /// <summary>
        ///         <para>User-defined parameterization.</para>
        ///       </summary>
        CustomParameterization = 15,
        /// <summary>
        ///         <para>Parameterize a spline according to the square root of the distance between control points.</para>
        ///       </summary>
        SqrtChord = 1,
        /// <summary>
        ///         <para>Parameterize a spline all knots same.</para>
        ///       </summary>
        Uniform = 2
    }
}
