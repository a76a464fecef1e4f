/*
 * Builds comma-separated text commands for configuration settings and a few actions. Each method
 * joins a caller-supplied header, an action word ("set" or "run"), a category (camera, network,
 * time, view, terminal or exec), a key and the values into one line. Most methods return a plain
 * string with no framing bytes. The rtsp overloads instead return a byte list wrapped in STX and
 * ETX, with ASCII for the fixed text and UTF-8 for profile names. name1 returns the fields as a
 * list of objects and also keeps that list in the ret field. No other state is shared, so calls
 * can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ICV_400
{
    class SetCommandSettings
    {
        /// <summary>
        /// The start and end framing bytes. Only the rtsp overloads add them; every
        /// string-returning method leaves framing to whoever sends the text.
        /// </summary>
        private const byte STX = 0x02;
        private const byte ETX = 0x03;

        /// <summary>
        /// Values are appended as they are, with no escaping, so a comma inside any value would
        /// split it into extra fields. Calling ToString on a string returns the same text, but if
        /// audiosetNo is null it throws. Elsewhere, concatenating a null string just adds nothing.
        /// </summary>
        public String audio(String header, String audiosetNo)
        {
            return header + ",set,audio,audio," + audiosetNo.ToString();
        }



        /// <summary>
        /// Camera settings share the prefix "header,set,camera,camera,N," followed by a key and a
        /// value. For example, name("H", 3, "Gate") gives "H,set,camera,camera,3,name,Gate". This
        /// ipAddress overload differs from the network one below only by its cameraNo parameter.
        /// </summary>
        public String ipAddress(String header, int cameraNo, String ipaddr)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",ipAddress," + ipaddr;
        }
        public String name(String header, int cameraNo, String name)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",name," + name;
        }
        /// <summary>
        /// Written only by name1. It holds the list from the most recent call until the next call
        /// replaces it.
        /// </summary>
        private List<object> ret;

        /// <summary>
        /// Returns the same fields that name builds, as separate items rather than joined text.
        /// cameraNo stays a boxed int rather than being converted to text.
        /// </summary>
        public List<object> name1(String header, int cameraNo, String name)
        {
          List<object> obj = new List<object>()
        {
          header,
          "set",
          "camera",
          "camera",
          cameraNo,
          "name",
          name

        };
       // resultObj, obj and the ret field all refer to one list object. A change the caller makes
       // to the returned list also shows in the field.
       List<object> resultObj = obj;

        
            ret = obj;
            return resultObj;
        }
        public String user(String header, int cameraNo, String username)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",user," + username;
        }
        public String pass(String header, int cameraNo, String loginpass)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",pass," + loginpass;
        }
        public String manufacturer(String header, int cameraNo, String manufacturer)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",manufacturer," + manufacturer;
        }
        public String model(String header, int cameraNo, String model)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",model," + model;
        }
        public List<byte> rtsp(String header, int cameraNo, int profileCount, String width, String height, String rtspUri, String profileName, String width2, String height2, String rtspUri2, String profileName2)
        {
            List<byte> ret = new List<byte>();
            ret.Add(STX);
            // ASCII encoding replaces any character outside 0–127 with '?', so the header and URI
            // must be plain ASCII to come through unchanged.
            ret.AddRange(ASCIIEncoding.ASCII.GetBytes(header + ",set,camera,camera," + cameraNo.ToString() + ",rtsp," + profileCount.ToString() + ","));
            ret.AddRange(ASCIIEncoding.ASCII.GetBytes(width.ToString() + "," + height.ToString() + "," + rtspUri + ","));
            // The profile name is encoded as UTF-8 so that non-ASCII names keep their characters.
            // Each such character takes more than one byte.
            ret.AddRange(UTF8Encoding.UTF8.GetBytes(profileName));
            // Starts with a comma because the first profile's name segment ends without one.
            ret.AddRange(ASCIIEncoding.ASCII.GetBytes("," + width2.ToString() + "," + height2.ToString() + "," + rtspUri2 + ","));
            ret.AddRange(UTF8Encoding.UTF8.GetBytes(profileName2));
            ret.Add(ETX);
            return ret;
        }
        /// <summary>
        /// One-profile form. Its bytes match the two-profile form up to the first profile name,
        /// then ETX follows directly.
        /// </summary>
        public List<byte> rtsp(String header, int cameraNo, int profileCount, String width, String height, String rtspUri, String profileName)
        {
            List<byte> ret = new List<byte>();
            ret.Add(STX);
            ret.AddRange(ASCIIEncoding.ASCII.GetBytes(header + ",set,camera,camera," + cameraNo.ToString() + ",rtsp," + profileCount.ToString() + ","));
            ret.AddRange(ASCIIEncoding.ASCII.GetBytes(width.ToString() + "," + height.ToString() + "," + rtspUri + ","));
            ret.AddRange(UTF8Encoding.UTF8.GetBytes(profileName));
            ret.Add(ETX);
            return ret;
        }
        /// <summary>
        /// Sends only the count. Unlike the other rtsp overloads, no trailing comma follows it.
        /// </summary>
        public List<byte> rtsp(String header, int cameraNo, int profileCount)
        {
            List<byte> ret = new List<byte>();
            ret.Add(STX);
            ret.AddRange(ASCIIEncoding.ASCII.GetBytes(header + ",set,camera,camera," + cameraNo.ToString() + ",rtsp," + profileCount.ToString()));
            ret.Add(ETX);
            return ret;
        }
        public String vgaindex(String header, int cameraNo, int profileNo)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",vgaindex," + profileNo.ToString();
        }
        public String hdindex(String header, int cameraNo, int profileNo)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",hdindex," + profileNo.ToString();
        }
        /// <summary>
        /// The count and both codec values are always sent, so the field count stays fixed at three
        /// however many codecs the count says.
        /// </summary>
        public String vcodec(String header, int cameraNo, int vcodecCount, int vcodec, int vcodec2)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",vcodec," + vcodecCount.ToString() + "," + vcodec.ToString() + "," + vcodec2.ToString();
        }
        public String latency(String header, int cameraNo, String latency)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",latency," + latency;
        }
        public String canPTZ(String header, int cameraNo, int canPTZ)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",canPTZ," + canPTZ.ToString();
        }
        public String onvifUrl(String header, int cameraNo, String onvifUrl)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",onvifUrl," + onvifUrl;
        }
        public String PTZstartSpeed(String header, int cameraNo, int PTZstartSpeed)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",PTZstartSpeed," + PTZstartSpeed.ToString();
        }
        public String PTZaccel(String header, int cameraNo, double PTZaccel)
        {
            // double.ToString() uses the current culture, so on a machine with a comma decimal
            // separator 1.5 would become "1,5". The invariant culture keeps the decimal point.
            return header + ",set,camera,camera," + cameraNo.ToString() + ",PTZaccel," + PTZaccel.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        public String isManualURL(String header, int cameraNo, int isManualURL)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",isManualURL," + isManualURL.ToString();
        }
        public String profileToken(String header, int cameraNo, String profileToken)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",profileToken," + profileToken;
        }
        public String sourceToken(String header, int cameraNo, String sourceToken)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",sourceToken," + sourceToken;
        }


        /// <summary>
        /// A page command for one slot. The values follow as page, channel, camera, e.g.
        /// page("H",1,2,5) gives "H,set,camera,page,1,2,5".
        /// </summary>
        public String page(String header, int pageNo, int chNo, int cameraNo)
        {
            return header + ",set,camera,page," + pageNo.ToString() + "," + chNo.ToString() + "," + cameraNo.ToString();
        }
        /// <summary>
        /// A page command for nine slots. It writes 19 numbers after the prefix: the page number,
        /// then a channel and camera pair for each slot in order 1 to 9.
        /// </summary>
        public String page(String header, int pageNo,
            int ch1, int cNo1, int ch2, int cNo2, int ch3, int cNo3, int ch4, int cNo4, int ch5, int cNo5, int ch6, int cNo6, int ch7, int cNo7, int ch8, int cNo8, int ch9, int cNo9)
        {
            return header + ",set,camera,page," + pageNo.ToString() + "," +
                ch1.ToString() + "," + cNo1.ToString() + "," +
                ch2.ToString() + "," + cNo2.ToString() + "," +
                ch3.ToString() + "," + cNo3.ToString() + "," +
                ch4.ToString() + "," + cNo4.ToString() + "," +
                ch5.ToString() + "," + cNo5.ToString() + "," +
                ch6.ToString() + "," + cNo6.ToString() + "," +
                ch7.ToString() + "," + cNo7.ToString() + "," +
                ch8.ToString() + "," + cNo8.ToString() + "," +
                ch9.ToString() + "," + cNo9.ToString();
        }
        /// <summary>
        /// Network settings take no camera number, so each one gives
        /// "header,set,network,key,value".
        /// </summary>
        public String isAutoIP(String header, int isAuto)
        {
            return header + ",set,network,isAuto," + isAuto.ToString();
        }
        /// <summary>
        /// Same key as the camera ipAddress overload, but under the network category with no camera
        /// number.
        /// </summary>
        public String ipAddress(String header, String ipAddress)
        {
            return header + ",set,network,ipAddress," + ipAddress;
        }
        public String netmask(String header, String netmask)
        {
            return header + ",set,network,netmask," + netmask;
        }
        public String gateway(String header, String gateway)
        {
            return header + ",set,network,gateway," + gateway;
        }
        public String dnsserver(String header, String dnsserver)
        {
            return header + ",set,network,dnsserver," + dnsserver;
        }
        /// <summary>
        /// The int is converted with ToString, so a negative number keeps its minus sign.
        /// </summary>
        public String rs485slaveaddress(String header, int rs485slaveaddress)
        {
            return header + ",set,network,rs485slaveaddress," + rs485slaveaddress.ToString();
        }
        /// <summary>
        /// Time settings take their values as strings and pass them through unchanged, so the
        /// caller decides the exact text, such as the time format.
        /// </summary>
        public String isAutoTime(String header, String isAuto)
        {
            return header + ",set,time,isAuto," + isAuto;
        }
        public String ntpserver(String header, String ntpserver)
        {
            return header + ",set,time,ntpserver," + ntpserver;
        }
        public String time(String header, String time)
        {
            return header + ",set,time,time," + time;
        }
        public String ntptime(String header, String time)
        {
            return header + ",set,time,ntptime," + time;
        }
        public String isView(String header, String isView)
        {
            return header + ",set,time,isView," + isView;
        }
        public String format(String header, String format)
        {
            return header + ",set,time,format," + format;
        }
        public String ntpnetwork(String header, String setting)
        {
            return header + ",set,time,ntpnetwork," + setting;
        }
        /// <summary>
        /// The method name ends in "IP", but the key written is "ntpnwisAuto".
        /// </summary>
        public String ntpnwisAutoIP(String header, String isAuto)
        {
            return header + ",set,time,ntpnwisAuto," + isAuto;
        }
        public String ntpnwipAddress(String header, String ipAddress)
        {
            return header + ",set,time,ntpnwipAddress," + ipAddress;
        }
        public String ntpnwnetmask(String header, String netmask)
        {
            return header + ",set,time,ntpnwnetmask," + netmask;
        }
        public String ntpnwgateway(String header, String gateway)
        {
            return header + ",set,time,ntpnwgateway," + gateway;
        }
        public String ntpnwdnsserver(String header, String dnsserver)
        {
            return header + ",set,time,ntpnwdnsserver," + dnsserver;
        }
        /// <summary>
        /// Three values follow the key in the order hour, min, mode, e.g. ("H","3","0","1") gives
        /// "H,set,time,rebootschedule,3,0,1".
        /// </summary>
        public String rebootschedule(String header, String hour, String min, String mode)
        {
            return header + ",set,time,rebootschedule," + hour + "," + min + "," + mode;
        }

        /// <summary>
        /// The view category puts the camera number after the key, unlike camera settings, which
        /// put it after "camera,camera".
        /// </summary>
        public String nameposition(String header, int cameraNo, int posX, int posY)
        {
            return header + ",set,view,nameposition," + cameraNo.ToString() + "," + posX.ToString() + "," + posY.ToString();
        }
        /// <summary>
        /// The three-value form of namevisible. The six-value overload below uses the same key, so
        /// the two differ only in how many fields follow it.
        /// </summary>
        public String namevisible(String header, String dd, String d2, String d4)
        {
            return header + ",set,view,namevisible," + dd + "," + d2 + "," + d4;
        }
        public String namevisible(String header, String dd, String d4, String d6, String d9, String dd12, String dd16)
        {
            return header + ",set,view,namevisible," + dd + "," + d4 + "," + d6 + "," + d9 + "," + dd12 + "," + dd16;
        }
        /// <summary>
        /// Writes the page number, then divMode, then set, in that order.
        /// </summary>
        public String division(String header, int pageNo, String divMode, String set)
        {
            return header + ",set,view,division," + pageNo.ToString() + "," + divMode + "," + set;
        }

        public String viewdivision(String header, String viewdivision)
        {
            return header + ",set,view,viewdivision," + viewdivision;
        }

        /// <summary>
        /// pageNo is a string here, unlike the int page numbers in the page and division methods.
        /// </summary>
        public String initializeview(String header, String pageNo, String initializeview)
        {
            return header + ",set,view,initializeview," + pageNo + "," + initializeview;
        }
        public String border(String header, String border)
        {
            return header + ",set,view,border," + border;
        }
        public String fontsize(String header, String fontsize)
        {
            return header + ",set,view,fontsize," + fontsize;
        }
        public String vsync(String header, String vsync)
        {
            return header + ",set,view,vsync," + vsync;
        }
        public String fixaspect(String header, String fixaspect)
        {
            return header + ",set,view,fixaspect," + fixaspect;
        }
        public String autosequence(String header, String set)
        {
            return header + ",set,view,autosequence," + set;
        }
        public String showblack(String header, String showblack)
        {
            return header + ",set,view,showblack," + showblack;
        }

        /// <summary>
        /// Terminal settings each send a single integer after the key.
        /// </summary>
        public String inputmode(String header, int inputmode)
        {
            return header + ",set,terminal,inputmode," + inputmode.ToString();
        }
        public String actionmode(String header, int actionmode)
        {
            return header + ",set,terminal,actionmode," + actionmode.ToString();
        }
        public String polarity(String header, int polarity)
        {
            return header + ",set,terminal,polarity," + polarity.ToString();
        }
        public String holdtime(String header, int holdtime)
        {
            return header + ",set,terminal,holdtime," + holdtime.ToString();
        }
        /// <summary>
        /// The key written is "return", not "alarmreturn".
        /// </summary>
        public String alarmreturn(String header, int alarmreturn)
        {
            return header + ",set,terminal,return," + alarmreturn.ToString();
        }
        public String alarmnotify(String header, int alarmnotify)
        {
            return header + ",set,terminal,alarmnotify," + alarmnotify.ToString();
        }
        public String alarminput(String header, String set)
        {
            return header + ",set,terminal,alarminput," + set;
        }

        /// <summary>
        /// Uses the "run" action instead of "set" and sends no value, so the line ends at the key.
        /// </summary>
        public String dontp(String header)
        {
            return header + ",run,dontp";
        }
        
        /// <summary>
        /// A camera setting placed among the action commands. It follows the same camera prefix and
        /// passes its value unchanged.
        /// </summary>
        public String isTCP(String header, int cameraNo, String isTCP)
        {
            return header + ",set,camera,camera," + cameraNo.ToString() + ",isTCP," + isTCP;
        }
        /// <summary>
        /// Like dontp, this uses the "run" action with no value.
        /// </summary>
        public String runReboot(String header)
        {
            return header + ",run,reboot";
        }
        /// <summary>
        /// The exec category uses "set" as its action word. updatestart sends no value, while
        /// update and getlog each append one integer.
        /// </summary>
        public String updatestart(String header)
        {
            return header + ",set,exec,updatestart";
        }
        public String update(String header, int stat)
        {
            return header + ",set,exec,update," + stat.ToString();
        }
        public String getlog(String header, int mode)
        {
            return header + ",set,exec,getlog," + mode.ToString();
        }
    }
}
