using System.ComponentModel;

namespace BrareTra.ObrefenEmbedded.JobService
{
    [RunInstaller( true )]
    public partial class ProjectInstaller : System.Configuration.Install.Installer
    {
    }
}
