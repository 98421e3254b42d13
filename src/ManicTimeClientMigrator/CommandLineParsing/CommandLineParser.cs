/*
 * Splits raw arguments into a leading command word and a case-insensitive map from recognised
 * switch names to their values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ManicTime.Client.Win.Migrator.CommandLineParsing
{
  public class CommandLineParser
  {
    public static CommandLineParserResult Parse(string[] args, params CommandLineParameter[] commandLineParameters)
    {
      // With no arguments there is no command, so null is returned instead of a result.
      if (args.Length < 1)
      {
        return null;
      }

      var command = args[0];
      var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      var i = 1;

      while (i < args.Length)
      {
        // Unknown arguments are skipped one at a time.
        var parameter = commandLineParameters.FirstOrDefault(p => p.Name.Equals(args[i], StringComparison.OrdinalIgnoreCase));

        if (parameter != null)
        {
          string val = null;

          if (parameter.HasValue)
          {
            ++i;
            // A value switch at the end, as in {"migrate","/data-dir"}, moves i to 2, which is not
            // below the length of 2, so val stays null and the switch is left out of the map.
            if(args.Length > i)
            {
              val = args[i];
            }
          }
          else
          {
            val = string.Empty;
          }

          // Only the first occurrence of a repeated switch is kept.
          if (val != null && !result.ContainsKey(parameter.Name))
          {
            result.Add(parameter.Name, val);
          }
        }

        ++i;
      }

      return new CommandLineParserResult(command, result);
    }
  }
}
