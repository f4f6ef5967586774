namespace NordaRia.Geometry
{
  /// <summary>
  /// How a boundary lies against a clip boundary; the native clipper supplies the value.
  /// </summary>
  public enum ClipCondition
  {
  }
}
