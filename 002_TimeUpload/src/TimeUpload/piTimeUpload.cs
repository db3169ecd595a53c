/*
 * Service installer that InstallUtil uses to register TimeUpload as a Windows service that starts
 * automatically and runs under the LocalSystem account.
 */
using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceProcess;
using System.ComponentModel;

namespace TimeUpload
{
    /// <summary>
    /// RunInstaller(true): InstallUtil runs this installer class to register the service.
    /// </summary>
    [RunInstaller(true)]
    public class piTimeUpload : Installer
    {
        /// <summary>
        /// Never assigned in the shown code, so Dispose releases it only if something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ServiceProcessInstaller spTimeUpload;
        private ServiceInstaller timeupload;

        public piTimeUpload()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both installers are added to Installers, which InstallUtil runs to create the service.
        /// </summary>
        private void InitializeComponent()
        {
            this.spTimeUpload = new ServiceProcessInstaller();
            this.timeupload = new ServiceInstaller();

            //Service Account Information
            this.spTimeUpload.Account = ServiceAccount.LocalSystem;
            this.spTimeUpload.Password = null;
            this.spTimeUpload.Username = null;

            //Service Information
            this.timeupload.DisplayName = "TimeUpload";
            this.timeupload.ServiceName = "TimeUpload";
            this.timeupload.StartType = ServiceStartMode.Automatic;
           
            //Add Installer to Project Installer Class
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.spTimeUpload,
            this.timeupload});
        }
    }
}
