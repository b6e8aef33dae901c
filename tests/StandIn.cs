using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace xRouteToll.Tests
{
    /// <summary>
    /// The tests of this collection share one service stand-in (stubs/XServerStandIn).
    /// </summary>
    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture> { }

    /// <summary>
    /// Starts the service stand-in, built beside the test assembly, on a free localhost port (under
    /// Mono when the tests run there) and stops it at the end.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        public string RouteUrl, LocateUrl, MapUrl;
        readonly Process process;

        public StandInFixture()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandInFixture).Assembly.CodeBase).LocalPath), "XServerStandIn.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            process = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + port) { UseShellExecute = false });
            // Ready once the port takes connections.
            for (var until = DateTime.Now.AddSeconds(60); ; Thread.Sleep(200))
            {
                if (process.HasExited) throw new InvalidOperationException("the stand-in stopped with exit code " + process.ExitCode);
                try { new TcpClient("localhost", port).Close(); break; }
                catch (SocketException) { if (DateTime.Now > until) throw; }
            }
            string root = "http://localhost:" + port;
            RouteUrl = root + "/xroute/ws/XRoute";
            LocateUrl = root + "/xlocate/ws/XLocate";
            MapUrl = root + "/xmap/ws/XMap";
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}
