namespace NordaRia.GraphicsInterface {
    /// <summary>
    ///   <para>Determines the method of attenuation for a light.</para>
    /// </summary>
    public enum AttenuationType {
        /// <summary>
        ///         <para>Attenuation is None.</para>
        ///       </summary>
        None = 0,
        /// <summary>
        ///         <para>Attenuation is InverseLinear.</para>
        ///       </summary>
        InverseLinear = 1,
        /// <summary>
        ///         <para>Attenuation is InverseSquare.</para>
        ///       </summary>
        InverseSquare = 2
    }
}
