/*
 * Builds WCF client proxies for ONVIF camera services (device, media, Media2, imaging, PTZ) that
 * speak SOAP 1.2 over HTTP with Digest authentication. CreateBinding makes the binding that the
 * channel methods take as a parameter. Each channel method builds an endpoint address, attaches a
 * new LoginCameraBehavior holding the credentials and DeviceDateTime, and produces the proxy
 * through a ChannelFactory. CreateMediaClient instead builds its own smaller binding and uses the
 * MediaClient class. DeviceDateTime should be set before any client is created if the camera's
 * clock is to drive the security timestamp.
 */
namespace A
{
    using System;
    using ZENLAVEL.ServiceReference1;        //DEVICE
    using ZENLAVEL.ServiceReference2;        //MEDIA_old
    using ZENLAVEL.media2;                   //MEDIA
    using ZENLAVEL.ServiceReference3;        //IMAGING
    using ZENLAVEL.ServiceReference4;        //PTZ

    /// <summary>
    /// Creates the ONVIF service clients
    /// </summary>
    internal class OnvifServiceFactory
    {
        //==========================================================================================================================
        // WCF Initialize
        //==========================================================================================================================

        private ZENLAVEL.ServiceReference1.SystemDateTime deviceDateTime;
        /// <summary>
        /// Device clock used for the security header timestamp
        /// </summary>
        public ZENLAVEL.ServiceReference1.SystemDateTime DeviceDateTime
        {
            get { return this.deviceDateTime; }
            // Each Create method reads this when it builds its LoginCameraBehavior, so a value set
            // later does not reach clients already made. When it is null, the message inspector
            // falls back to this PC's UTC clock for the Created time.
            set { this.deviceDateTime = value; }
        }


        //==========================================================================================================================
        // WCF
        //==========================================================================================================================
        public MediaClient CreateMediaClient(string address, string username, string password)
        {
            // A process-wide setting: HTTP requests no longer send "Expect: 100-continue" and wait
            // for the server's go-ahead before sending the body, which affects every HTTP request
            // in the process.
            System.Net.ServicePointManager.Expect100Continue = false;
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri(("http://" + address) + "/onvif/media_service"), new System.ServiceModel.Channels.AddressHeader[0]);
            // Initialize TransportBinding
            System.ServiceModel.Channels.HttpTransportBindingElement transport = new System.ServiceModel.Channels.HttpTransportBindingElement
            {
                AuthenticationScheme = System.Net.AuthenticationSchemes.Digest
            };
            // Uses SOAP 1.2 with AddressingVersion.None, so no WS-Addressing headers are written
            // into requests.
            System.ServiceModel.Channels.TextMessageEncodingBindingElement encoding = new System.ServiceModel.Channels.TextMessageEncodingBindingElement
            {
                MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None)
            };
            // The encoding element comes first and the transport element last, which is the order
            // a WCF CustomBinding requires.
            System.ServiceModel.Channels.CustomBinding binding = new System.ServiceModel.Channels.CustomBinding(new System.ServiceModel.Channels.BindingElement[] { encoding, transport });
            // Initialize DigestAuthentication
            var behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);

            // Initialize Service Client
            MediaClient client = new MediaClient(binding, endpoint);
            // The behavior is added before the client opens, so its Digest credentials and
            // security-header inspector apply from the first call.
            client.Endpoint.Behaviors.Add(behavior);
            return client;

        }
        /// <summary>
        /// Returns a fresh binding on each call; callers pass it to the CreateDeviceClient and
        /// Create*Channel methods below.
        /// </summary>
        public System.ServiceModel.Channels.CustomBinding CreateBinding()
        {
            System.Net.ServicePointManager.Expect100Continue = false;
            // Initialize TransportBinding
            System.ServiceModel.Channels.HttpTransportBindingElement transport = new System.ServiceModel.Channels.HttpTransportBindingElement();
            // Size limits are raised to Int32.MaxValue so that large replies are not rejected for
            // their size.
            transport.MaxReceivedMessageSize = 2147483647L;
            // With keep-alive off, each request opens a new connection and closes it afterwards.
            transport.KeepAliveEnabled = false;
            transport.MaxBufferSize = 2147483647;
            // These three settings send requests straight to the camera with no proxy, whatever
            // the system proxy settings are.
            transport.ProxyAddress = null;
            transport.BypassProxyOnLocal = true;
            transport.UseDefaultWebProxy = false;
            // The request is buffered, while the response is streamed to the reader.
            transport.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            transport.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

            // MessageVersion.Soap12 is SOAP 1.2 with no addressing, the same version
            // CreateMediaClient sets, encoded as UTF-8.
            System.ServiceModel.Channels.TextMessageEncodingBindingElement encoding = new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap12, System.Text.Encoding.UTF8);
            System.ServiceModel.Channels.CustomBinding binding = new System.ServiceModel.Channels.CustomBinding(new System.ServiceModel.Channels.BindingElement[] { encoding, transport });

            // All four timeouts are 20 seconds, so an unreachable camera fails a call after that
            // time.
            binding.CloseTimeout = System.TimeSpan.FromSeconds(20.0);
            binding.OpenTimeout = System.TimeSpan.FromSeconds(20.0);
            binding.SendTimeout = System.TimeSpan.FromSeconds(20.0);
            binding.ReceiveTimeout = System.TimeSpan.FromSeconds(20.0);
            return binding;
        }
  
        /// <summary>
        /// Builds the device service address from ip and port, creates a new ChannelFactory for it
        /// and returns the proxy that factory makes.
        /// </summary>
        public Device CreateDeviceClient(string ip, string port, string username, string password, System.ServiceModel.Channels.CustomBinding binding)
        {
            string url = ("http://" + ip + ":" + port) + "/onvif/device_service";
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            var behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);
            System.ServiceModel.ChannelFactory<Device> factory = new System.ServiceModel.ChannelFactory<Device>(binding, endpoint);
            // The behavior has to be in place before CreateChannel opens the factory, because that
            // is when AddBindingParameters and ApplyClientBehavior run.
            factory.Endpoint.EndpointBehaviors.Add(behavior);
            Device channel = factory.CreateChannel();
            return channel;
        }
        /// <summary>
        /// Same as the overload above, but takes a complete service URL instead of building it from
        /// ip and port.
        /// </summary>
        public Device CreateDeviceClient(string serviceUrl, string username, string password, System.ServiceModel.Channels.CustomBinding binding)
        {
            string url = serviceUrl;
            var endpoint = new System.ServiceModel.EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            var behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);
            var factory = new System.ServiceModel.ChannelFactory<Device>(binding, endpoint);
            factory.Endpoint.EndpointBehaviors.Add(behavior);
            var channel = factory.CreateChannel();
            return channel;
        }
        /// <summary>
        /// Picks the media service path by vendor. The match is case-sensitive and exact, and the
        /// port is used for only some vendors.
        /// </summary>
        public Media CreateMediaChannel(string ip, string port, string username, string password, System.ServiceModel.Channels.CustomBinding binding, string vendor)
        {
            var url = "";
            // When the vendor matches no case, url stays empty and new Uri("") throws
            // UriFormatException.
            switch (vendor)
            {
                case "Panasonic":
                    url = "http://" + ip + ":" + port + "/onvif";
                    break;
                case "hitachi":
                case "TOA":
                case "SONY":
                    url = ("http://" + ip + ":" + port) + "/onvif/media_service";
                    break;
                case "AXIS":
                    // AXIS and Ikegami addresses omit the port, so these always go to port 80.
                    url = ("http://" + ip) + "/onvif/services";
                    break;
                case "Ikegami":
                    url = ("http://" + ip) + "/onvif/device_service";
                    break;
            }
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            var behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);
            var factory = new System.ServiceModel.ChannelFactory<Media>(binding, endpoint);
            factory.Endpoint.EndpointBehaviors.Add(behavior);
            Media channel = factory.CreateChannel();
            return channel;
        }
        /// <summary>
        /// Unlike the vendor overload, the caller supplies the full service URL, and serviceUrl is
        /// the last parameter.
        /// </summary>
        public Media CreateMediaChannel(string username, string password, System.ServiceModel.Channels.CustomBinding binding, string serviceUrl)
        {
            string url = serviceUrl;
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            ONVIF_GETSET.LoginCameraBehavior behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);
            System.ServiceModel.ChannelFactory<Media> factory = new System.ServiceModel.ChannelFactory<Media>(binding, endpoint);
            factory.Endpoint.EndpointBehaviors.Add(behavior);
            Media channel = factory.CreateChannel();
            return channel;
        }
        /// <summary>
        /// Same pattern as CreateMediaChannel, but the proxy uses the Media2 contract.
        /// </summary>
        public Media2 CreateMedia2Channel(string username, string password, System.ServiceModel.Channels.CustomBinding binding, string serviceUrl)
        {
            string url = serviceUrl;
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            ONVIF_GETSET.LoginCameraBehavior behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);
            System.ServiceModel.ChannelFactory<Media2> factory = new System.ServiceModel.ChannelFactory<Media2>(binding, endpoint);
            factory.Endpoint.EndpointBehaviors.Add(behavior);
            Media2 channel = factory.CreateChannel();
            return channel;
        }

        /// <summary>
        /// Same pattern as above, for the imaging contract at the given service URL.
        /// </summary>
        public ImagingPort CreateImagingChannel(string username, string password, System.ServiceModel.Channels.CustomBinding binding, string serviceUrl)
        {
            string url = serviceUrl;
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            ONVIF_GETSET.LoginCameraBehavior behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);
            System.ServiceModel.ChannelFactory<ImagingPort> factory = new System.ServiceModel.ChannelFactory<ImagingPort>(binding, endpoint);
            factory.Endpoint.EndpointBehaviors.Add(behavior);
            ImagingPort channel = factory.CreateChannel();
            return channel;
        }

        /// <summary>
        /// Same pattern as above, for the PTZ contract at the given service URL.
        /// </summary>
        public PTZ CreatePtzChannel(string username, string password, System.ServiceModel.Channels.CustomBinding binding, string serviceUrl)
        {
            string url = serviceUrl;
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            ONVIF_GETSET.LoginCameraBehavior behavior = new ONVIF_GETSET.LoginCameraBehavior(username, password, DeviceDateTime);
            System.ServiceModel.ChannelFactory<PTZ> factory = new System.ServiceModel.ChannelFactory<PTZ>(binding, endpoint);
            factory.Endpoint.EndpointBehaviors.Add(behavior);
            PTZ channel = factory.CreateChannel();
            return channel;
        }
    }
}
