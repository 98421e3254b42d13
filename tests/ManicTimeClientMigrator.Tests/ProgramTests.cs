/*
 * Runs Main in-process with Console.Out redirected, then checks the exit code and printed lines
 * for both a successful parse and the usage path.
 */
using System;
using System.IO;
using Xunit;

namespace ManicTime.Client.Win.Migrator.Tests
{
  public class ProgramTests
  {
    /// <summary>
    /// Restores the original writer in finally so that a throwing Main cannot leave later tests
    /// writing into this StringWriter. The output is captured there too, so it holds whatever was
    /// printed before any exception.
    /// </summary>
    private static int Run(out string output, params string[] args)
    {
      var writer = new StringWriter();
      var original = Console.Out;
      Console.SetOut(writer);
      try
      {
        return Program.Main(args);
      }
      finally
      {
        Console.SetOut(original);
        output = writer.ToString();
      }
    }

    [Fact]
    public void Migrate_PrintsCommandAndUnderstoodParameters()
    {
      // The mixed-case name comes back lowercased, and the unknown name is dropped together with
      // its value, as the expected lines show.
      var code = Run(out var output, "migrate", "/DATA-DIR", "d", "/profile", "/src-database-file", "f.db", "/unknown", "x");

      Assert.Equal(0, code);
      Assert.Equal(new[] { "migrate", "/data-dir d", "/profile", "/src-database-file f.db" },
        output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void NoArguments_PrintsUsage()
    {
      var code = Run(out var output);

      Assert.Equal(1, code);
      // The usage line lists parameters in their declared order, with "<value>" after each one
      // that takes a value.
      Assert.StartsWith("Usage: ManicTimeClientMigrator <command> /data-dir <value>", output);
      Assert.Contains("/profile /password <value> /src-database-file <value>", output);
    }
  }
}
