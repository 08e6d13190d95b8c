using System.ServiceProcess;
using System.Windows.Forms;

/// <summary>
/// ServiceHost: StartService lets the same start logic run outside the service control manager.
/// </summary>
public sealed class ServiceHost : ServiceBase
{
    private LicenseMonitor _LogIn;
    private System.ComponentModel.IContainer components = null;

    public ServiceHost()
    {
        InitializeComponent();
    }

    public static string ServiceIdentifier = "HARVESTER_SERVICE";

    /// <summary>
    /// Under the Windows service manager the service runs as such; started any other way (Mono
    /// reports no UserInteractive) the same start runs through StartService and the process stays
    /// until it is stopped.
    /// </summary>
    static void Main(string[] args)
    {
        ServiceHost host = new ServiceHost();
        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT && !System.Environment.UserInteractive)
        {
            ServiceBase.Run(host);
            return;
        }
        host.StartService(args);
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }

    internal void StartService(string[] p_Parms)
    {
        OnStart(p_Parms);
    }
    protected override void OnStart(string[] p_Parms)
    {
        _LogIn = new LicenseMonitor();
        _LogIn.Start();
    }

    protected override void OnStop()
    {
        // Throws if OnStart never ran, because _LogIn is still null.
        _LogIn.Stop();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.ServiceName = ServiceIdentifier;
    }
}
