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
    String,

    /// <summary>
    /// Other names of the four data types, as the views spell them.
    /// </summary>
    Integer = UInt, INT = UInt, UINT32 = UInt, Dec32bits_unsigned = UInt, DDS_li_Ctype = UInt,
    FLOAT = Float, DDS_float = Float,
    BOOL = Boolean, DDS_li_Boolean = Boolean,
    STRING = String
  }
}
