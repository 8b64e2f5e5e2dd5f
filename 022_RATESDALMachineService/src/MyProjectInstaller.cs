using System.ComponentModel;
using System.Configuration.Install;

/// <summary>
/// Installer picked up by installutil through RunInstaller(true); it registers one auto-start
/// service running as LocalSystem.
/// </summary>
[RunInstaller(true)]
public class MyProjectInstaller : Installer
{
    private System.ServiceProcess.ServiceInstaller serviceInstaller;
    private System.ServiceProcess.ServiceProcessInstaller processInstaller;

    public MyProjectInstaller()
    {
        // Instantiate installers for process and services.
        processInstaller = new System.ServiceProcess.ServiceProcessInstaller();
        serviceInstaller = new System.ServiceProcess.ServiceInstaller();

        // The services run under the system account.
        processInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;

        // The services are started automatically.
        serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

        // ServiceName must equal those on ServiceBase derived classes.
        serviceInstaller.ServiceName = RATES_DAL_Machine_Service.RATES_DAL_M_Service.SVC_NAME;

        // Add installers to collection. Order is not important.
        Installers.Add(serviceInstaller);
        Installers.Add(processInstaller);
    }
}
