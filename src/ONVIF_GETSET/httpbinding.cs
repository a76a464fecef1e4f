/*
 * Builds WCF clients and channels for a camera's ONVIF device, media, media2, imaging and PTZ
 * services. They use SOAP 1.2 over HTTP with Digest authentication, and each one gets a
 * LoginCameraBehavior built from the caller's user name, password and the datetime property. The
 * parameterless setBinding produces the CustomBinding that the setEndPoint* methods expect, so
 * callers create it first and pass it in. The endpoint URL comes either from an ip/port pattern or
 * from a complete URL the caller supplies. Set datetime before creating clients, because its value
 * at that moment is handed to each new behavior.
 */
using System;
using System.ServiceModel.Channels;
using System.Text;


namespace ONVIF_GETSET
{
    //// HTTPディジェストのバインディング
    class httpbinding
    {
        /// <summary>
        /// Read at every client creation and passed unchanged into LoginCameraBehavior; it stays
        /// null unless a caller assigns it.
        /// </summary>
        public ZENLAVEL.ServiceReference1.SystemDateTime datetime { get; set; }
        ////MeidaClient webサービス
        public ZENLAVEL.ServiceReference2.MediaClient setBinding(string ip, string user, string pass)
        {
            // ServicePointManager is process-wide, so this turns off the Expect: 100-continue
            // handshake for every later HTTP request in the application, not only this client.
            System.Net.ServicePointManager.Expect100Continue = false;

            string target_url = "http://" + ip + "/onvif/media_service";

            System.ServiceModel.EndpointAddress ea0 = new System.ServiceModel.EndpointAddress(target_url);

            // HttpTransportBindingElement を取得しバインディングに設定　　
            HttpTransportBindingElement httpBindingElement = new HttpTransportBindingElement()
            {
                AuthenticationScheme = System.Net.AuthenticationSchemes.Digest,

            };

            //メッセージエンコード設定 
            TextMessageEncodingBindingElement messageEncodingBindingElement = new TextMessageEncodingBindingElement()
            {
                MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(
                                    System.ServiceModel.EnvelopeVersion.Soap12,
                                    System.ServiceModel.Channels.AddressingVersion.None),
            };


            // The encoding element comes before the transport element because a CustomBinding must
            // end with its transport.
            CustomBinding cb = new CustomBinding(messageEncodingBindingElement, httpBindingElement);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            ZENLAVEL.ServiceReference2.MediaClient client = new ZENLAVEL.ServiceReference2.MediaClient(cb, ea0);
            // The behavior is added before the client is returned and used, because endpoint
            // behaviors are applied when the channel opens.
            client.Endpoint.Behaviors.Add(lcb);

            return client;

        }

        ////カスタムバインドオブジェクトを作成 //device 

        public CustomBinding setBinding()
        {
            System.Net.ServicePointManager.Expect100Continue = false;

            //// HTTPのバインディング修正
            HttpTransportBindingElement httpConfig = new HttpTransportBindingElement();
            // 2147483647 is int.MaxValue, so message size is effectively unbounded; MaxBufferSize
            // is set to the same value.
            httpConfig.MaxReceivedMessageSize = 2147483647;
            httpConfig.KeepAliveEnabled = false;
            httpConfig.MaxBufferSize = 2147483647;
            httpConfig.ProxyAddress = null;
            httpConfig.BypassProxyOnLocal = true;
            httpConfig.UseDefaultWebProxy = false;
            // StreamedResponse keeps requests buffered but streams the reply.
            httpConfig.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            httpConfig.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;
            // messageencodingconfigの修正
            TextMessageEncodingBindingElement msgConfig = new TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap12, Encoding.UTF8);
            // CustomBinding の作成    
            CustomBinding cb = new CustomBinding(msgConfig, httpConfig);

            // All four timeouts are 15 seconds, so an unreachable camera fails within that time
            // instead of the longer WCF defaults.
            cb.CloseTimeout = TimeSpan.FromSeconds(15);
            cb.OpenTimeout = TimeSpan.FromSeconds(15);
            cb.SendTimeout = TimeSpan.FromSeconds(15);
            cb.ReceiveTimeout = TimeSpan.FromSeconds(15);

            return cb;
        }
        
        public ZENLAVEL.ServiceReference1.Device setEndPointDevice(string ip, string port, string user, string pass, CustomBinding cb)
        {
            string target_url = "http://" + ip + ":" + port + "/onvif/device_service";

            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(target_url);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference1.Device> factory1 = new System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference1.Device>(cb, ea);
            // The behavior must be added before CreateChannel, which opens the factory; adding it
            // afterwards would not affect the channel.
            factory1.Endpoint.EndpointBehaviors.Add(lcb);

            // チャネルの作成
            ZENLAVEL.ServiceReference1.Device device_client = factory1.CreateChannel();

            return device_client;

        }

        public ZENLAVEL.ServiceReference1.Device setEndPointDevice(string ip, string user, string pass, CustomBinding cb)
        {
            // Despite its name, ip is used as the whole endpoint URL, so it must already be a
            // complete absolute URI.
            string target_url = ip;

            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(target_url);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference1.Device> factory1 = new System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference1.Device>(cb, ea);
            factory1.Endpoint.EndpointBehaviors.Add(lcb);

            // channelの作成
            ZENLAVEL.ServiceReference1.Device device_client = factory1.CreateChannel();

            return device_client;

        }

        public ZENLAVEL.ServiceReference2.Media setEndPointMedia(string ip, string port, string user, string pass, CustomBinding cb,string fact)
        {

            string target_url = "";
            // The match is exact and case-sensitive ("hitachi" but "AXIS"). Any other value leaves
            // target_url empty, which is not a valid absolute URI, so creating the EndpointAddress
            // below fails.
            switch (fact)
            {
                case "Panasonic":
                    target_url = "http://" + ip + ":" + port + "/onvif";
                    break;
                case "hitachi":
                    target_url = "http://" + ip + ":" + port + "/onvif/media_service";
                    break;
                case "AXIS":
                    // AXIS ignores port and uses the shared /onvif/services path.
                    target_url = "http://" + ip + "/onvif/services";
                    break;
                case "TOA":
                    target_url = "http://" + ip + ":" + port + "/onvif/media_service";
                    break;
                case "Ikegami":
                    // Ikegami also ignores port and points the media client at the device_service
                    // path.
                    target_url = "http://" + ip + "/onvif/device_service";
                    break;
                case "SONY":
                    target_url = "http://" + ip + ":" + port + "/onvif/media_service";
                    break;
            }

            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(target_url);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference2.Media> factory1 = new System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference2.Media>(cb, ea);
            factory1.Endpoint.EndpointBehaviors.Add(lcb);

            ZENLAVEL.ServiceReference2.Media media_client = factory1.CreateChannel();

            return media_client;

        }

        /// <summary>
        /// Unlike the overload above, no vendor mapping is done; mediaURL is used exactly as given.
        /// </summary>
        public ZENLAVEL.ServiceReference2.Media setEndPointMedia(string user, string pass, CustomBinding cb, string mediaURL)
        {

            string target_url = mediaURL;

            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(target_url);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference2.Media> factory1 = new System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference2.Media>(cb, ea);
            factory1.Endpoint.EndpointBehaviors.Add(lcb);

            ZENLAVEL.ServiceReference2.Media media_client = factory1.CreateChannel();

            return media_client;

        }
        //media2 用設定 hitachi ICR-XD100
        public ZENLAVEL.media2.Media2 setEndPointMedia2(string user, string pass, CustomBinding cb, string mediaURL)
        {

            string target_url = mediaURL;

            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(target_url);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            System.ServiceModel.ChannelFactory<ZENLAVEL.media2.Media2> factory1 = new System.ServiceModel.ChannelFactory<ZENLAVEL.media2.Media2>(cb, ea);
            factory1.Endpoint.EndpointBehaviors.Add(lcb);

            ZENLAVEL.media2.Media2 media_client = factory1.CreateChannel();

            return media_client;

        }
        
        /// <summary>
        /// imageURL must be the full imaging service URL; the binding and login behavior are
        /// applied exactly as for the other services.
        /// </summary>
        public ZENLAVEL.ServiceReference3.ImagingPort setEndPointImage(string user, string pass, CustomBinding cb, string imageURL)
        {

            string target_url = imageURL;

            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(target_url);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference3.ImagingPort> factory1 = new System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference3.ImagingPort>(cb, ea);
            factory1.Endpoint.EndpointBehaviors.Add(lcb);

            ZENLAVEL.ServiceReference3.ImagingPort image_client = factory1.CreateChannel();

            return image_client;

        }

        /// <summary>
        /// ptzURL goes straight into the EndpointAddress without an intermediate variable;
        /// otherwise this follows the same factory and behavior sequence as the other endpoints.
        /// </summary>
        public ZENLAVEL.ServiceReference4.PTZ setEndPointPtz(string user, string pass, CustomBinding cb, string ptzURL)
        {
            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(ptzURL);

            LoginCameraBehavior lcb = new LoginCameraBehavior(user, pass,datetime);

            System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference4.PTZ> factory1 = new System.ServiceModel.ChannelFactory<ZENLAVEL.ServiceReference4.PTZ>(cb, ea);
            factory1.Endpoint.EndpointBehaviors.Add(lcb);

            ZENLAVEL.ServiceReference4.PTZ ptz_client = factory1.CreateChannel();

            return ptz_client;

        }
    }

}
