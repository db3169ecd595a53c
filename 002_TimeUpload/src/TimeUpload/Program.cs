/*
 * Starts the upload service. An interactive run builds one sTimeUpload and calls its test start
 * directly; any other run hands it to the Windows service controller.
 */
using System;
using System.ServiceProcess;

namespace TimeUpload
{
    static class Program
    {
        static void Main()
        {
            if (System.Environment.UserInteractive)
            {
                string[] args = new string[1];
                var service = new sTimeUpload();
                service.TestStartupAndStop(args);
            }
            else
            {
                ServiceBase[] ServicesToRun;
                ServicesToRun = new ServiceBase[] { new sTimeUpload() };
                ServiceBase.Run(ServicesToRun);
            }
        }
    }
}
