/*
 * Mutable holder that pairs a string key with a TimeSpan value, each exposed as a read-write
 * property over a private field.
 */
using System;

namespace ManicTime.Client.Win.Migrator.Commands.Migrate.Source.ActiveTag
{
  public class SourceLastDurationKeyValuePair
  {
    private string _key;
    private TimeSpan _value;

    public string Key { get => _key; set => _key = value; }
    public TimeSpan Value { get => _value; set => _value = value; }
  }
}
