namespace BrareTra.ObrefenEmbedded.JobService
{
    using System.ComponentModel;
    public partial class ObrefenJobService
    {
        private IContainer components = null;

        #region Service Methods

        public ObrefenJobService()
        {
            InitializeComponent();
        }
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "PaObrefenJobMonitoring";
#if DEBUG
            this.ServiceName += "-dev";
#endif
        }

        #endregion
    }
}
