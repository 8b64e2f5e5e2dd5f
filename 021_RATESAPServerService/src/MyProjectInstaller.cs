/*
 * Installs the process as a Windows service that runs as LocalSystem and starts automatically; the
 * RunInstaller attribute lets installer tools find it.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

[RunInstaller(true)]
public class MyProjectInstaller : Installer
{
    private ServiceInstaller serviceInstaller;

    private ServiceProcessInstaller processInstaller;

    public MyProjectInstaller()
    {
        processInstaller = new ServiceProcessInstaller();
        serviceInstaller = new ServiceInstaller();
        processInstaller.Account = ServiceAccount.LocalSystem;
        serviceInstaller.StartType = ServiceStartMode.Automatic;
        // This must equal the ServiceName set in RATES_APS_Service.InitializeComponent, or the
        // installed service and the running one carry different names.
        serviceInstaller.ServiceName = RATES_AP_Server_Service.RATES_APS_Service.SVC_NAME;
        Installers.Add(serviceInstaller);
        Installers.Add(processInstaller);
    }
}
