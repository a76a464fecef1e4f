/*
 * Carries a camera's user name, password and device clock into a WCF client endpoint. It fills the
 * endpoint's ClientCredentials so the HTTP transport can answer Digest challenges, and it installs
 * a LoginCameraMessageInspector that adds the WS-Security header. The service-side and validation
 * hooks do nothing.
 */
namespace ONVIF_GETSET
{
    using ZENLAVEL.ServiceReference1;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    public class LoginCameraBehavior : IEndpointBehavior
    {

        private string _username;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private SystemDateTime _datetime;
        public SystemDateTime datetime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }

        /// <summary>
        /// LoginCameraBehavior
        /// </summary>
        public LoginCameraBehavior(string username, string password, SystemDateTime datetime)
        {
            this.Username = username;
            this.Password = password;
            this.datetime = datetime;
        }

        /// <summary>
        /// Mono's HTTP transport takes the Digest user from ClientCredentials.UserName and sends
        /// nothing without one.
        /// </summary>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            // ChannelFactory adds a ClientCredentials behavior to its endpoint by default, which
            // is why Find returns an instance here.
            ClientCredentials credentials = endpoint.Behaviors.Find<ClientCredentials>();
            credentials.UserName.UserName = this.Username;
            credentials.UserName.Password = this.Password;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // A new inspector is made each time a client runtime is built, and it works out its
            // clock offset at that moment from the stored device time.
            clientRuntime.MessageInspectors.Add(new LoginCameraMessageInspector(this.Username, this.Password, this.datetime));
        }

        /// <summary>
        /// Left empty because this behavior is only used on client endpoints.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
