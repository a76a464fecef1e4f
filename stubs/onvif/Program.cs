// Starts the ONVIF camera stand-in (OnvifCameraStub) from the command line:
//   mono OnvifCameraStub.exe [port [user [password]]]     (defaults 8080 admin admin123)
// and keeps it running until Ctrl+C or the process is ended.
namespace Stubs
{
    using System;
    using System.Threading;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 8080;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: OnvifCameraStub.exe [port [user [password]]]");
                return 2;
            }
            string user = args.Length > 1 ? args[1] : "admin";
            string password = args.Length > 2 ? args[2] : "admin123";
            var done = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            using (var camera = new OnvifCameraStub(port, user, password))
            {
                camera.Log = Console.Out;
                camera.Start();
                Console.WriteLine("ONVIF camera stand-in at " + camera.DeviceServiceUrl + " (user " + user + ")");
                done.WaitOne();
            }
            return 0;
        }
    }
}
