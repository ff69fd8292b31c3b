using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeatherToolbar.Tests
{
    /// <summary>
    /// Starts the feed stand-in once, in this process, and aims the default proxy at it, so the
    /// code's own feed URLs reach it.
    /// </summary>
    public static class Feed
    {
        static Feed()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new FeedServer.FeedServer(port).Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        public static void Start()
        {
        }
    }
}
