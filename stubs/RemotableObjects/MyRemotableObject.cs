// Stand-in for the remote server that DataBaseConn.GetConnectionString asks when Config.Xml is not
// in local ("SQL") mode. It hands out the connection string from its own config file
// (RemotableObjects.exe.config) over .NET Remoting on tcp port 8080 as RemoteSystem.rem, and on
// port 10001, where the udp stand-in channel (UdpClientChannel) hands on the udp:// route.
using System;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

namespace RemotableObjects
{
    public class MyRemotableObject : MarshalByRefObject
    {
        public string GetConnectionString()
        {
            return ConfigurationManager.ConnectionStrings["V5"].ConnectionString;
        }

        public static void Main()
        {
            ChannelServices.RegisterChannel(new TcpServerChannel(8080), false);
            ChannelServices.RegisterChannel(new TcpServerChannel("udp", 10001), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(MyRemotableObject), "RemoteSystem.rem", WellKnownObjectMode.Singleton);
            Console.WriteLine("RemotableObjects: listening on tcp ports 8080 and 10001");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
