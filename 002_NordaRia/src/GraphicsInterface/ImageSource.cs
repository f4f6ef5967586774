namespace NordaRia.GraphicsInterface {
    /// <summary>
    ///   <para>Source of a raster image.</para>
    /// </summary>
    [NordaRia.Runtime.Wrapper("OdGiViewportGeometry::ImageSource")]
    public enum ImageSource {
        /// <summary>
        ///         <para>Image loaded from the database.</para>
        ///       </summary>
        FromDwg = 0,
        /// <summary>
        ///         <para>Image from the OLE object</para>
        ///       </summary>
        FromOleObject = 1,
        /// <summary>
        ///         <para>Image source is rendering results.</para>
        ///       </summary>
        FromRender = 2
    }
}
