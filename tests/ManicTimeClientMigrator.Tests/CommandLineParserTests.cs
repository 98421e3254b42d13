/*
 * Pins several parser rules in one call. The first argument becomes the command. Names match
 * case-insensitively and are stored lowercased. The first occurrence wins, and a stray token is
 * dropped. A flag gets an empty value, and a trailing value-taking name with nothing after it is
 * left out.
 */
using ManicTime.Client.Win.Migrator.CommandLineParsing;
using Xunit;

namespace ManicTime.Client.Win.Migrator.Tests
{
  public class CommandLineParserTests
  {
    [Fact]
    public void Parse_AppliesItsRules()
    {
      var result = CommandLineParser.Parse(
        new[] { "migrate", "/Logs-Dir", "a", "stray", "/logs-dir", "b", "/profile", "/password" },
        CommandLineParameters.All);

      Assert.Equal("migrate", result.Command);
      Assert.Equal(new[] { "/logs-dir", "/profile" }, result.Parameters.Keys);
      Assert.Equal("a", result.Parameters["/logs-dir"]);
      Assert.Equal(string.Empty, result.Parameters["/profile"]);
    }
  }
}
