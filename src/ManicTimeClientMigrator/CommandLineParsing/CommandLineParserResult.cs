/*
 * Holds the parser's output: the first argument as the command and a read-only map of switch
 * values.
 */
using System.Collections.Generic;

namespace ManicTime.Client.Win.Migrator.CommandLineParsing
{
  public class CommandLineParserResult
  {
    private readonly string _command;
    private readonly IReadOnlyDictionary<string, string> _parameters;

    /// <summary>
    /// First argument.
    /// </summary>
    public string Command
    {
      get { return _command; }
    }

    /// <summary>
    /// All Key value parameters.
    /// </summary>
    public IReadOnlyDictionary<string, string> Parameters
    {
      // When built by the parser, keys compare case-insensitively and flag switches map to an
      // empty string.
      get { return _parameters; }
    }

    public CommandLineParserResult(string command, IReadOnlyDictionary<string, string> parameters)
    {
      _command = command;
      _parameters = parameters;
    }
  }
}
