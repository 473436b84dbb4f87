namespace NationalInstruments.Internal
{
  /// <summary>
  /// Version constants for this assembly. They are compile-time strings and numbers, so any change
  /// takes effect only after the assembly is rebuilt.
  /// </summary>
  internal class LansaRel
  {
    /// <summary>
    /// The assembly version number.
    /// </summary>
    public const string Version = "9.0.0.0";


    /// <summary>
    /// The Apsolute File Version from the readable version in AssemblyInformation.ni.h
    /// </summary>
    public const string ReadableFileVersion = "9.10.0f685";


    /// <summary>
    /// The assembly file version number.
    /// </summary>
    public const string FileVersion = "9.10.0.49837";


    /// <summary>
    /// The product version.
    /// </summary>
    public const string ProductVersion = "2023 Q4";


    /// <summary>
    /// The product build year.
    /// </summary>
    public const int FileBuildYear = 2023;
  }
}
