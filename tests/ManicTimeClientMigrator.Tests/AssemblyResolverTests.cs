/*
 * Checks that the resolver callback returns something for one known name and null for an unrelated
 * name.
 */
using System;
using Xunit;

namespace ManicTime.Client.Win.Migrator.Tests
{
  public class AssemblyResolverTests
  {
    [Fact]
    public void OnResourceResolve_AnswersOnlyForPackedNames()
    {
      Assert.NotNull(AssemblyResolver.OnResourceResolve(null, new ResolveEventArgs("ymvaP")));
      Assert.Null(AssemblyResolver.OnResourceResolve(null, new ResolveEventArgs("other")));
    }
  }
}
