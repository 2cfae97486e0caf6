namespace FEX300PA
{
  /// <summary>
  /// DataType that will be treated (UInt, Float, Boolean or String).
  /// </summary>
  public enum DataType
  {
    /// <summary>
    /// An unsigned integer.
    /// </summary>
    UInt,

    /// <summary>
    /// A floating number.
    /// </summary>
    Float,

    /// <summary>
    /// A boolean value.
    /// </summary>
    Boolean,

    /// <summary>
    /// A string value.
    /// </summary>
    String
  }
}
