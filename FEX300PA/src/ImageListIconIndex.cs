namespace FEX300PA
{
  /// <summary>
  /// The image list image index.
  /// </summary>
  public enum ImageListIconIndex
  {
    /// <summary>
    /// The NotModified image.
    /// </summary>
    NotModified = 0,
    /// <summary>
    /// The Modified image.
    /// </summary>
    Modified = 1,
    /// <summary>
    /// The Ok image.
    /// </summary>
    Ok = 2,
    /// <summary>
    /// The OutOfSpecs image.
    /// </summary>
    OutOfSpecs = 4,
    /// <summary>
    /// The Test image
    /// </summary>
    Test = 5,
    /// <summary>
    /// The Maintenance image
    /// </summary>
    Maintenance = 3,
    /// <summary>
    /// The Fail image
    /// </summary>
    Fail = 6
  }
}
