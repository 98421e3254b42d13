/*
 * Entry point for the console tool. It installs the resource resolver, then parses the arguments
 * against the known parameter list. When parsing returns null, it prints a usage line built from
 * that list and returns 1. Otherwise it prints the command and each parsed parameter, one per
 * line, and returns 0.
 */
using System;
using System.Linq;
using ManicTime.Client.Win.Migrator.CommandLineParsing;

namespace ManicTime.Client.Win.Migrator
{
  public static class Program
  {
    public static int Main(string[] args)
    {
      AssemblyResolver.HookResourceResolve();

      var result = CommandLineParser.Parse(args, CommandLineParameters.All);
      if (result == null)
      {
        Console.WriteLine("Usage: ManicTimeClientMigrator <command> " +
          string.Join(" ", CommandLineParameters.All.Select(p => p.HasValue ? p.Name + " <value>" : p.Name)));
        return 1;
      }

      Console.WriteLine(result.Command);
      foreach (var parameter in result.Parameters)
      {
        // An empty value marks a flag, so "/profile" prints alone while "/data-dir d" keeps its
        // value.
        Console.WriteLine(parameter.Value.Length > 0 ? parameter.Key + " " + parameter.Value : parameter.Key);
      }
      return 0;
    }
  }
}
