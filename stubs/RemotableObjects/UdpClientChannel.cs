// Stand-in for the udp remoting channel that DataBaseConn asks through when Config.Xml's child 8
// is "1": neither .NET nor any package has one. This client channel for the udp scheme hands each
// udp://host:port/... call on to .NET's own tcp client channel at the same host and port.
// RemotableObjects.dll.config registers it beside the tcp channel.
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Messaging;

namespace RemotableObjects
{
    public class UdpClientChannel : IChannelSender
    {
        const string Scheme = "udp://";
        readonly TcpClientChannel tcp;

        // The constructor that RemotingConfiguration.Configure calls for a client channel.
        public UdpClientChannel(IDictionary properties, IClientChannelSinkProvider sinkProvider)
        {
            tcp = new TcpClientChannel("udp", sinkProvider);
        }

        public string ChannelName
        {
            get { return "udp"; }
        }

        public int ChannelPriority
        {
            get { return 1; }
        }

        public string Parse(string url, out string objectURI)
        {
            return tcp.Parse(TcpUrl(url), out objectURI);
        }

        public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
        {
            objectURI = null;
            if (url == null || !url.StartsWith(Scheme))
            {
                return null;
            }
            string tcpUrl = TcpUrl(url);
            IMessageSink sink = tcp.CreateMessageSink(tcpUrl, remoteChannelData, out objectURI);
            return sink == null ? null : new UriSink(sink, tcpUrl);
        }

        static string TcpUrl(string url)
        {
            return url != null && url.StartsWith(Scheme) ? "tcp://" + url.Substring(Scheme.Length) : url;
        }

        // The tcp sink sends the message's own Uri, which is still the udp:// URL; this gives it the
        // tcp form that the server knows.
        class UriSink : IMessageSink
        {
            readonly IMessageSink next;
            readonly string uri;

            public UriSink(IMessageSink next, string uri)
            {
                this.next = next;
                this.uri = uri;
            }

            public IMessageSink NextSink
            {
                get { return next; }
            }

            public IMessage SyncProcessMessage(IMessage msg)
            {
                msg.Properties["__Uri"] = uri;
                return next.SyncProcessMessage(msg);
            }

            public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
            {
                msg.Properties["__Uri"] = uri;
                return next.AsyncProcessMessage(msg, replySink);
            }
        }
    }
}
