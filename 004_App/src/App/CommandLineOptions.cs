using CommandLine;
using CommandLine.Text;

namespace PrilaRio.dnaFusion.Flex.Companion
{
	/// <summary>
	/// Command line options for creating and running the auto start task
	/// </summary>
	internal class CreateTaskSubOptions
	{
		[HelpVerbOption]
		public string GetUsage(string verb)
		{
			return HelpText.AutoBuild(this, verb);
		}
	}

	/// <summary>
	/// Command line options for deleting the auto start task
	/// </summary>
	internal class DeleteTaskSubOptions
	{
		[HelpVerbOption]
		public string GetUsage(string verb)
		{
			return HelpText.AutoBuild(this, verb);
		}
	}

	/// <summary>
	/// Command line options for running the auto start manually
	/// </summary>
	internal class RunTaskSubOptions
	{
		[HelpVerbOption]
		public string GetUsage(string verb)
		{
			return HelpText.AutoBuild(this, verb);
		}
	}

	/// <summary>
	/// Command line options for stopping the running auto start
	/// </summary>
	internal class StopTaskSubOptions
	{
		[HelpVerbOption]
		public string GetUsage(string verb)
		{
			return HelpText.AutoBuild(this, verb);
		}
	}

	/// <summary>
	/// Command line options for installing a certificate
	/// </summary>
	internal class InstallCertOptions
	{
		/// <summary>
		/// Set with -c or --cert. It stays null when the option is not given.
		/// </summary>
		[Option('c', "cert", HelpText = "Certificate filename")]
		public string Certificate { get; set; }

		/// <summary>
		/// Builds the help screen for this verb from its option attributes.
		/// </summary>
		[HelpVerbOption]
		public string GetUsage(string verb)
		{
			return HelpText.AutoBuild(this, verb);
		}
	}

	/// <summary>
	/// Top level command line options
	/// </summary>
	internal class CommandLineOptions
	{
		/// <summary>
		/// Each verb object is created up front, so the parser always has an instance to fill and
		/// no verb property starts out null.
		/// </summary>
		public CommandLineOptions()
		{
			CreateTaskVerb = new CreateTaskSubOptions();
			DeleteTaskVerb = new DeleteTaskSubOptions();
			RunTaskVerb = new RunTaskSubOptions();
			StopTaskVerb = new StopTaskSubOptions();
			InstallCertVerb = new InstallCertOptions();
		}

		/// <summary>
		/// The quoted verb is what is typed on the command line. HelpText is what the generated
		/// help screen shows for it.
		/// </summary>
		[VerbOption("createtask", HelpText = "Create auto start task")]
		public CreateTaskSubOptions CreateTaskVerb { get; set; }

		[VerbOption("deletetask", HelpText = "Delete the auto start task")]
		public DeleteTaskSubOptions DeleteTaskVerb { get; set; }

		[VerbOption("runtask", HelpText = "Run the scheduled task")]
		public RunTaskSubOptions RunTaskVerb { get; set; }

		[VerbOption("stoptask", HelpText = "Stop the scheduled task")]
		public StopTaskSubOptions StopTaskVerb { get; set; }

		[VerbOption("installcert", HelpText = "Install a certiciate into the trusted publisher store")]
		public InstallCertOptions InstallCertVerb { get; set; }

		/// <summary>
		/// Builds the top level help screen that lists all verbs.
		/// </summary>
		[HelpOption]
		public string GetUsage()
		{
			return HelpText.AutoBuild(this);
		}
	}
}
