using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DevOpt;
using Xunit;

// The program keeps its state in statics (CSysMess, DataSend), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

[CollectionDefinition("Device")]
public class DeviceCollection : ICollectionFixture<DeviceFixture> { }

/// <summary>
/// Runs stubs/dsp-device on its own virtual port, opens that port with PortHelper and starts
/// DataSend's send thread. The test process needs LD_PRELOAD=stubs/pty/libptyfix.so.
/// </summary>
public class DeviceFixture : IDisposable
{
    /// <summary>The tests' output folder (the tests run in the test host's own domain, see xunit.runner.json).</summary>
    public static readonly string Dir = Path.GetDirectoryName(typeof(DeviceFixture).Assembly.Location) + "/";
    public readonly string PortName = "/dev/ttyUSB" + (20 + Process.GetCurrentProcess().Id % 70);
    public readonly string LogPath = Path.Combine(Path.GetTempPath(), "dsp-device-" + Process.GetCurrentProcess().Id + ".log");
    Process _dev;

    public DeviceFixture()
    {
        Start(1);
        AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
        if ((DataSend.SendThd.ThreadState & System.Threading.ThreadState.Unstarted) == 0) return;
        DataSend.SendThd.IsBackground = true;
        DataSend.SendThreadStart();
    }

    /// <summary>Starts the stand-in with the given number of devices (and options) and opens the port.</summary>
    public void Start(int devices, string options = "")
    {
        string dir = DeviceFixture.Dir;
        while (!File.Exists(Path.Combine(dir, "AppClient.sln"))) dir = Path.GetDirectoryName(dir);
        int ready = ReadyLines();
        _dev = Process.Start(new ProcessStartInfo("setsid", dir + "/stubs/dsp-device/start.sh --port " + PortName
            + " --devices " + devices + " --log " + LogPath + " " + options) { UseShellExecute = false });
        for (int i = 0; i < 1200 && ReadyLines() == ready; i++) Thread.Sleep(100);
        if (!PortHelper.OpenComPort(PortName, 115200, 8))
            throw new InvalidOperationException("cannot open " + PortName + " (LD_PRELOAD=stubs/pty/libptyfix.so?)");
    }

    /// <summary>Closes the port and stops the stand-in (its whole process group).</summary>
    public void Stop()
    {
        PortHelper.CloseComPort();
        if (_dev == null || _dev.HasExited) return;
        Process.Start("kill", "-TERM -- -" + _dev.Id).WaitForExit();
        _dev.WaitForExit(5000);
    }

    public void Restart(int devices = 1)
    {
        Stop();
        Start(devices);
    }

    public void Dispose()
    {
        Stop();
    }

    int ReadyLines()
    {
        return Log().Split('\n').Count(l => l.Contains("ready:"));
    }

    /// <summary>All the stand-in has logged.</summary>
    public string Log()
    {
        if (!File.Exists(LogPath)) return "";
        using (var r = new StreamReader(new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            return r.ReadToEnd();
    }

    /// <summary>Waits until done holds; the test fails if it does not within the seconds.</summary>
    public static void Until(Func<bool> done, string what, int seconds = 30)
    {
        bool ok = false;
        for (int i = 0; i < seconds * 20 && !(ok = done()); i++) Thread.Sleep(50);
        Assert.True(ok, "timed out: " + what);
    }
}
