using System;
using System.Linq;
using A;
using Stubs;
using Xunit;
using ZENLAVEL.ServiceReference1;
using ZENLAVEL.ServiceReference2;

namespace ICV_400.Tests
{
    /// <summary>The ONVIF proxies through A.OnvifServiceFactory, against the camera stand-in.</summary>
    public class OnvifProxyTests : IDisposable
    {
        readonly OnvifCameraStub camera = new OnvifCameraStub(0);

        public OnvifProxyTests() { camera.Start(); }

        public void Dispose() { camera.Dispose(); }

        Device Login(OnvifServiceFactory factory, string password)
        {
            var binding = factory.CreateBinding();
            factory.DeviceDateTime = factory.CreateDeviceClient("127.0.0.1", camera.Port.ToString(), "admin", password, binding).GetSystemDateAndTime();
            return factory.CreateDeviceClient("127.0.0.1", camera.Port.ToString(), "admin", password, binding);
        }

        [Fact]
        public void DeviceInformationProfilesAndStreamUriComeFromTheCamera()
        {
            var factory = new OnvifServiceFactory();
            var device = Login(factory, "admin123");
            Assert.Equal(camera.Model, device.GetDeviceInformation(new GetDeviceInformationRequest()).Model);

            string mediaUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Media.XAddr;
            var media = factory.CreateMediaChannel("admin", "admin123", factory.CreateBinding(), mediaUrl);
            var profiles = media.GetProfiles(new GetProfilesRequest()).Profiles;
            Assert.Equal(camera.State.Profiles.Select(p => p.Token), profiles.Select(p => p.token));

            var setup = new StreamSetup { Stream = StreamType.RTPUnicast, Transport = new Transport { Protocol = TransportProtocol.RTSP } };
            Assert.Contains(profiles[1].token, media.GetStreamUri(setup, profiles[1].token).Uri);
        }

        [Fact]
        public void WrongPasswordFailsTheDigestTheCameraChecks()
        {
            var device = Login(new OnvifServiceFactory(), "wrong");
            Assert.ThrowsAny<Exception>(() => device.GetDeviceInformation(new GetDeviceInformationRequest()));
            Assert.Equal(1, camera.AuthFailures);
        }
    }
}
