/*
 * Wraps a settable list of duration key-value pairs, and the list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace ManicTime.Client.Win.Migrator.Commands.Migrate.Source.ActiveTag
{
  public class SourceLastTimerDurations
  {
    private List<SourceLastDurationKeyValuePair> _lastTimerDurationList;

    public List<SourceLastDurationKeyValuePair> LastTimerDurationList { get => _lastTimerDurationList; set => _lastTimerDurationList = value; }
  }
}
