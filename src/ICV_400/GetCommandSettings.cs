/*
 * Builds read-request command strings, each made of the caller's header, then ",get,", then a
 * category (audio, camera, network, time, view, terminal, reset or exec) and a field name. Numeric
 * arguments are rendered with int.ToString() and spliced in as extra comma-separated fields. The
 * class keeps no state, so instances and methods can be used in any order. Each method does one
 * concatenation and returns it, leaving sending and reply parsing to callers. String concatenation
 * treats a null header or div as empty, so the result would then begin with ",get". No numbers are
 * range-checked.
 */
namespace ICV_400
{
    class GetCommandSettings
    {

        /// <summary>
        /// This is the only audio query, and both its category and field are audio, so header H
        /// gives "H,get,audio,audio".
        /// </summary>
        public string audio(string header)
        {
            return (header + ",get,audio,audio");
        }
        /// <summary>
        /// Per-camera queries share the shape header,get,camera,camera,N,field, so camera 3 gives
        /// "H,get,camera,camera,3,ipAddress". The one-argument ipAddress overload further down
        /// queries the network category instead.
        /// </summary>
        public string ipAddress(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",ipAddress");
        }
        public string name(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",name");
        }
        public string user(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",user");
        }
        public string pass(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",pass");
        }
        public string manufacturer(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",manufacturer");
        }
        public string model(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",model");
        }
        public string rtsp(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",rtsp");
        }
        public string vgaindex(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",vgaindex");
        }
        public string hdindex(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",hdindex");
        }
        public string vcodec(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",vcodec");
        }
        public string latency(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",latency");
        }
        public string canPTZ(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",canPTZ");
        }
        public string onvifUrl(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",onvifUrl");
        }
        public string PTZstartSpeed(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",PTZstartSpeed");
        }
        public string PTZaccel(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",PTZaccel");
        }
        public string isManualURL(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",isManualURL");
        }
        public string profileToken(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",profileToken");
        }
        public string sourceToken(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",sourceToken");
        }
        /// <summary>
        /// pageNo and chNo are appended with no comma between them, so pageNo 1 and chNo 2 yield
        /// "H,get,camera,page,12".
        /// </summary>
        public string page(string header, int pageNo, int chNo)
        {
            return (header + ",get,camera,page," + pageNo.ToString() + chNo.ToString());
        }
        /// <summary>
        /// This page-only form gives "H,get,camera,page,4" for pageNo 4.
        /// </summary>
        public string page(string header, int pageNo)
        {
            return (header + ",get,camera,page," + pageNo.ToString());
        }
        /// <summary>
        /// It sends field isAuto in the network category, while the time category has its own
        /// isAuto query in isAutoTime.
        /// </summary>
        public string isAutoIPaddress(string header)
        {
            return (header + ",get,network,isAuto");
        }
        /// <summary>
        /// This network-wide address query differs from the per-camera ipAddress overload only in
        /// category and in the absence of a camera number.
        /// </summary>
        public string ipAddress(string header)
        {
            return (header + ",get,network,ipAddress");
        }
        public string netmask(string header)
        {
            return (header + ",get,network,netmask");
        }
        public string gateway(string header)
        {
            return (header + ",get,network,gateway");
        }
        public string dnsserver(string header)
        {
            return (header + ",get,network,dnsserver");
        }
        public string rs485slaveaddress(string header)
        {
            return (header + ",get,network,rs485slaveaddress");
        }
        public string isAutoTime(string header)
        {
            return (header + ",get,time,isAuto");
        }
        public string ntpserver(string header)
        {
            return (header + ",get,time,ntpserver");
        }
        public string time(string header)
        {
            return (header + ",get,time,time");
        }
        public string ntptime(string header)
        {
            return (header + ",get,time,ntptime");
        }
        public string isView(string header)
        {
            return (header + ",get,time,isView");
        }
        public string format(string header)
        {
            return (header + ",get,time,format");
        }
        public string ntpnetwork(string header)
        {
            return (header + ",get,time,ntpnetwork");
        }
        /// <summary>
        /// Fields prefixed ntpnw belong to the time category, not network. This one sends
        /// ntpnwisAuto, and the next four send ntpnwipAddress, ntpnwnetmask, ntpnwgateway and
        /// ntpnwdnsserver.
        /// </summary>
        public string ntpnwisAutoIPaddress(string header)
        {
            return (header + ",get,time,ntpnwisAuto");
        }
        public string ntpnwipAddress(string header)
        {
            return (header + ",get,time,ntpnwipAddress");
        }
        public string ntpnwnetmask(string header)
        {
            return (header + ",get,time,ntpnwnetmask");
        }
        public string ntpnwgateway(string header)
        {
            return (header + ",get,time,ntpnwgateway");
        }
        public string ntpnwdnsserver(string header)
        {
            return (header + ",get,time,ntpnwdnsserver");
        }
        public string rebootschedule(string header)
        {
            return (header + ",get,time,rebootschedule");
        }
        /// <summary>
        /// Unlike the camera-category queries, the camera number comes after the field name here,
        /// so camera 2 gives "H,get,view,nameposition,2".
        /// </summary>
        public string nameposition(string header, int cameraNo)
        {
            return (header + ",get,view,nameposition," + cameraNo.ToString());
        }
        public string namevisible(string header)
        {
            return (header + ",get,view,namevisible");
        }
        public string viewdivision(string header)
        {
            return (header + ",get,view,viewdivision");
        }
        /// <summary>
        /// div is inserted verbatim after the page number, so pageNo 1 and div "4" give
        /// "H,get,view,division,1,4", and any commas inside div add further fields.
        /// </summary>
        public string division(string header, int pageNo, string div)
        {
            return (header + ",get,view,division," + pageNo.ToString() + "," + div);
        }
        public string initializeview(string header)
        {
            return (header + ",get,view,initializeview");
        }
        public string border(string header)
        {
            return (header + ",get,view,border");
        }
        public string fontsize(string header)
        {
            return (header + ",get,view,fontsize");
        }
        public string vsync(string header)
        {
            return (header + ",get,view,vsync");
        }
        public string fixaspect(string header)
        {
            return (header + ",get,view,fixaspect");
        }
        public string autosequence(string header)
        {
            return (header + ",get,view,autosequence");
        }
        public string showblack(string header)
        {
            return (header + ",get,view,showblack");
        }
        public string inputmode(string header)
        {
            return (header + ",get,terminal,inputmode");
        }
        public string actionmode(string header)
        {
            return (header + ",get,terminal,actionmode");
        }
        public string polarity(string header)
        {
            return (header + ",get,terminal,polarity");
        }
        public string holdtime(string header)
        {
            return (header + ",get,terminal,holdtime");
        }
        /// <summary>
        /// The field actually sent is return, in the terminal category.
        /// </summary>
        public string trmreturn(string header)
        {
            return (header + ",get,terminal,return");
        }
        public string alarmnotify(string header)
        {
            return (header + ",get,terminal,alarmnotify");
        }
        /// <summary>
        /// The alarm number is a trailing field, so alarmNo 5 produces
        /// "H,get,terminal,alarmdisplist,5".
        /// </summary>
        public string alarmdisplist(string header, int alarmNo)
        {
            return (header + ",get,terminal,alarmdisplist," + alarmNo.ToString());
        }
        public string alarminput(string header)
        {
            return (header + ",get,terminal,alarminput");
        }
        public string macaddress(string header)
        {
            return (header + ",get,reset,macaddress");
        }
        public string ntpnwmacaddress(string header)
        {
            return (header + ",get,reset,ntpnwmacaddress");
        }
        public string version(string header)
        {
            return (header + ",get,reset,version");
        }
        /// <summary>
        /// This follows the same shape as the other per-camera queries, so camera 1 gives
        /// "H,get,camera,camera,1,isTCP".
        /// </summary>
        public string isTCP(string header, int cameraNo)
        {
            return (header + ",get,camera,camera," + cameraNo.ToString() + ",isTCP");
        }
        /// <summary>
        /// It sends field name in the reset category, unlike the per-camera name query.
        /// </summary>
        public string getName(string header)
        {
            return (header + ",get,reset,name");
        }
        /// <summary>
        /// mode is appended as a trailing field, so mode 0 gives "H,get,reset,hash,0".
        /// </summary>
        public string getHash(string header, int mode)
        {
            return (header + ",get,reset,hash," + mode.ToString());
        }
        /// <summary>
        /// It uses the exec category, as getLogSize does.
        /// </summary>
        public string getUpdateVersion(string header)
        {
            return (header + ",get,exec,updateversion");
        }
        /// <summary>
        /// mode 1 gives "H,get,exec,logsize,1".
        /// </summary>
        public string getLogSize(string header, int mode)
        {
            return (header + ",get,exec,logsize," + mode.ToString());
        }
    }
}
