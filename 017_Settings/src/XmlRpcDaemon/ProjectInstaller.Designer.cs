namespace PrilaRio.dnaFusion.Flex
{
	using System.Collections.Generic;
	using System.ServiceProcess;
	using System.Configuration.Install;
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Represents an installer for the <see cref="Service1"/> class.
	/// </summary>
	[RunInstaller(true)]
	[ComVisible(false)]
	public class ProjectInstaller : Installer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectInstaller"/> class.
		/// </summary>
		public ProjectInstaller()
		{
			this.InitializeComponent();
			this.serviceProcessInstaller1.Account = Service1.UseUserAccount ? ServiceAccount.User : ServiceAccount.LocalSystem;
		}

		/// <summary><see cref="Installer.Dispose"/></summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (null != this.components))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;
		private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
		private System.ServiceProcess.ServiceInstaller serviceInstaller1;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
			this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
			// 
			// serviceProcessInstaller1
			// 
			this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			// 
			// serviceInstaller1
			// 
			this.serviceInstaller1.DelayedAutoStart = true;
			this.serviceInstaller1.Description = "dnaFusion Flex";
			this.serviceInstaller1.DisplayName = "dnaFusion Flex";
			this.serviceInstaller1.ServiceName = "PrilaRio.dnaFusion.Flex";
			this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
			// 
			// ProjectInstaller
			// 
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});

		}

		#endregion
	}
}
