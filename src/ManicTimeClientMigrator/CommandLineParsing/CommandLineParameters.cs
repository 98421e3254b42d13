/*
 * Declares the fixed set of recognised switches and gathers them in one array that fits the
 * parser's params argument. Every switch takes a value except the profile flag.
 */
namespace ManicTime.Client.Win.Migrator.CommandLineParsing
{
	public static class CommandLineParameters
	{
		public static readonly CommandLineParameter DataDir = new CommandLineParameter("/data-dir", hasValue: true);

		public static readonly CommandLineParameter LogsDir = new CommandLineParameter("/logs-dir", hasValue: true);

		public static readonly CommandLineParameter TempDir = new CommandLineParameter("/temp-dir", hasValue: true);

		public static readonly CommandLineParameter Profiler = new CommandLineParameter("/profile", hasValue: false);

		public static readonly CommandLineParameter Password = new CommandLineParameter("/password", hasValue: true);

        public static readonly CommandLineParameter SourceDatabaseFile = new CommandLineParameter("/src-database-file", hasValue: true);
		
		/// <summary>
		/// The names are distinct, so the parser's first-match search finds the same switch
		/// whatever the order of this array.
		/// </summary>
		public static readonly CommandLineParameter[] All =
		{
			DataDir,
			LogsDir,
			TempDir,
			Profiler,
			Password,
			SourceDatabaseFile,
		};
	}
}
