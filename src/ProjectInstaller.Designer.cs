using System.ComponentModel;
using System.Configuration.Install;

namespace BrareTra.ObrefenEmbedded.JobService
{
    public partial class ProjectInstaller
    {
        private IContainer components = null;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller serviceInstaller;

        #region Installer Methods

        public ProjectInstaller()
        {
            InitializeComponent();
        }
        
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();

            // serviceProcessInstaller
            this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.NetworkService;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;
            // serviceInstaller
            this.serviceInstaller.Description = "Obrefen Embedded Job Monitoring Service";
            this.serviceInstaller.DisplayName = "BrareTra Embedded Job Service";
#if DEBUG
            this.serviceInstaller.ServiceName = "PaObrefenJobMonitoring-dev";
#else
            this.serviceInstaller.ServiceName = "PaObrefenJobMonitoring";
#endif
            this.serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // ProjectInstaller
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller,
            this.serviceInstaller});

        }

        #endregion
    }
}
