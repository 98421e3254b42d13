/*
 * Describes one recognised command-line switch: its name and whether the following argument is
 * read as its value.
 */
namespace ManicTime.Client.Win.Migrator.CommandLineParsing
{
  public class CommandLineParameter
  {
    private readonly string _name;
    private readonly bool _hasValue;

    /// <summary>
    /// Name of a respective argument (eg. /data-dir).
    /// </summary>
    public string Name
    {
      get { return _name; }
    }

    /// <summary>
    /// When false, the parser records the switch with an empty string as its value.
    /// </summary>
    public bool HasValue
    {
      get { return _hasValue; }
    }

    public CommandLineParameter(string name, bool hasValue)
    {
      _name = name;
      _hasValue = hasValue;
    }
  }
}
