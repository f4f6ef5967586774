/*
 * A mutable value type that stores longitude, latitude and altitude as doubles behind read-write
 * properties.
 */
namespace NordaRia.Geometry
{
  /// <summary>
  /// Summary description for OdGeoDataLonLatAltInfo.
  /// </summary>
  public struct GeoDataLonLatAltInfo // Based on OdGeoDataLonLatAltInfo
  {
    /// <summary>
    /// The arguments come in longitude, latitude, altitude order, while the fields are declared
    /// lat, lon, alt.
    /// </summary>
    public GeoDataLonLatAltInfo(double dbLong, double dbLat, double dbAlt)
    {
      lon = dbLong;
      lat = dbLat;
      alt = dbAlt;
    }
    public double  Altitude  { get { return alt;  } set { alt = value;  } }
    public double  Latitude  { get { return lat;  } set { lat = value;  } }
    public double  Longitude { get { return lon;  } set { lon = value;  } }
    internal double lat;
    internal double lon;
    internal double alt;
  }
}
