// Stands in for the camera's plain HTTP pages (HTTP Basic login of its one user): the snapshot JPEG
// that GetSnapshotUri points at, and the few vendor CGI pages frmOnvif calls: the OSD title
// (/cgi-bin/get?system.osd.text=, /cgi-bin/setdata, Axis param.cgi Image.I0.Text.String), the
// encoder type (/cgi-bin/setdata?ENCODE_TYPE...), the image mode and aspect (/cgi-bin/set_imgmode),
// backlight (/cgi-bin/Set?Func=BackLight...) and Axis parameter updates.
namespace Stubs
{
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;

    public partial class OnvifCameraStub
    {
        private const string AxisTitleKey = "root.Image.I0.Text.String";

        private void HandleHttp(HttpListenerContext ctx, string path)
        {
            if (!BasicAuthorized(ctx.Request))
            {
                lock (SyncRoot)
                {
                    AuthFailures++;
                }
                WriteLog("GET " + path + " -> 401");
                ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"OnvifCameraStub\"");
                Send(ctx, 401, "text/plain", Encoding.ASCII.GetBytes("Unauthorized"));
                return;
            }
            NameValueCollection query = ctx.Request.QueryString;
            int status = 200;
            string contentType = "text/plain; charset=utf-8";
            byte[] data;
            lock (SyncRoot)
            {
                string text = null;
                if (path.StartsWith("/snapshot/", StringComparison.Ordinal) && path.EndsWith(".jpg", StringComparison.Ordinal))
                {
                    string token = Uri.UnescapeDataString(path.Substring(10, path.Length - 14));
                    CameraProfile p = State.FindProfile(token);
                    if (p == null || p.VideoEncoderToken == null)
                    {
                        status = 404;
                        text = "No profile " + token;
                    }
                    else
                    {
                        contentType = "image/jpeg";
                        data = Snapshot(p);
                        WriteLog("GET " + path + " -> 200 jpeg " + data.Length + " bytes");
                        Send(ctx, 200, contentType, data);
                        return;
                    }
                }
                else if (path == "/cgi-bin/get")
                {
                    contentType = "application/json; charset=utf-8";
                    text = "{" + string.Join(",", query.AllKeys.Where(k => k != null && CgiValue(k) != null)
                        .Select(k => Json(k) + ":[" + Json(CgiValue(k)) + "]")) + "}";
                }
                else if (path == "/cgi-bin/setdata")
                {
                    if (query.Count == 0)
                    {
                        var list = new StringBuilder();
                        list.Append("OSDNAME,\"" + State.Title + "\"\r\n");
                        foreach (var kv in State.CgiParams)
                        {
                            list.Append(kv.Key + ",\"" + kv.Value + "\"\r\n");
                        }
                        text = list.ToString();
                    }
                    else
                    {
                        foreach (string key in query.AllKeys.Where(k => k != null))
                        {
                            SetCgiValue(key == "OSDNAME" ? "system.osd.text" : key, query[key]);
                        }
                        text = "OK\r\n";
                    }
                }
                else if (path == "/cgi-bin/set_imgmode")
                {
                    string ratio = query["imgratio"];
                    if (ratio != "4_3" && ratio != "16_9")
                    {
                        status = 400;
                        text = "NG imgratio\r\n";
                    }
                    else
                    {
                        State.CgiParams["img_mode"] = query["img_mode"] ?? "";
                        State.CgiParams["imgratio"] = ratio;
                        State.CgiParams["img_fps"] = query["img_fps"] ?? "";
                        text = "OK\r\n";
                    }
                }
                else if (path == "/cgi-bin/Set")
                {
                    string func = query["Func"], kind = query["Kind"], value = query["Data"];
                    if (string.IsNullOrEmpty(func) || string.IsNullOrEmpty(kind) || value == null)
                    {
                        status = 400;
                        text = "NG\r\n";
                    }
                    else
                    {
                        State.CgiParams[func + "." + kind] = value;
                        if (func == "BackLight")
                        {
                            State.Imaging[CameraState.VideoSourceToken].BacklightCompensation = value == "0" ? "OFF" : "ON";
                        }
                        text = "OK\r\n";
                    }
                }
                else if (path == "/axis-cgi/operator/param_authenticate.cgi")
                {
                    // Axis parameter requests are answered only at this path, unlike an Axis
                    // camera, which also serves the same list and update actions at
                    // /axis-cgi/param.cgi.
                    text = AxisParam(query, out status);
                }
                else
                {
                    status = 404;
                    text = "Not found";
                }
                data = Encoding.UTF8.GetBytes(text);
            }
            WriteLog("GET " + ctx.Request.Url.PathAndQuery + " -> " + status);
            Send(ctx, status, contentType, data);
        }

        private bool BasicAuthorized(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())) == UserName + ":" + Password;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>A vendor CGI value: the title under its three names, else what a CGI set stored.</summary>
        private string CgiValue(string key)
        {
            if (key == "system.osd.text" || key == AxisTitleKey)
            {
                return State.Title;
            }
            string value;
            return State.CgiParams.TryGetValue(key, out value) ? value : null;
        }

        private void SetCgiValue(string key, string value)
        {
            if (key == "system.osd.text" || key == AxisTitleKey)
            {
                State.Title = value ?? "";
            }
            else
            {
                State.CgiParams[key] = value ?? "";
            }
        }

        /// <summary>Axis param.cgi: action=list&amp;group=G lists root.G*; action=update&amp;root.K=V sets.</summary>
        private string AxisParam(NameValueCollection query, out int status)
        {
            status = 200;
            string action = query["action"];
            if (action == "list")
            {
                string group = "root." + (query["group"] ?? "");
                var keys = new[] { AxisTitleKey }.Concat(State.CgiParams.Keys).Where(k => k.StartsWith(group, StringComparison.Ordinal)).ToList();
                if (keys.Count == 0)
                {
                    status = 404;
                    return "# Error: Error -1 getting param in group '" + query["group"] + "'\n";
                }
                return string.Concat(keys.Select(k => k + "=" + CgiValue(k) + "\n"));
            }
            if (action == "update")
            {
                var updates = query.AllKeys.Where(k => k != null && k.StartsWith("root.", StringComparison.Ordinal)).ToList();
                if (updates.Count == 0)
                {
                    status = 400;
                    return "# Error: nothing to update\n";
                }
                foreach (string key in updates)
                {
                    SetCgiValue(key, query[key]);
                }
                return "OK\n";
            }
            status = 400;
            return "# Error: unknown action\n";
        }

        private static string Json(string s)
        {
            var b = new StringBuilder("\"");
            foreach (char ch in s)
            {
                if (ch == '"' || ch == '\\')
                {
                    b.Append('\\').Append(ch);
                }
                else if (ch < ' ')
                {
                    b.Append("\\u").Append(((int)ch).ToString("x4"));
                }
                else
                {
                    b.Append(ch);
                }
            }
            return b.Append('"').ToString();
        }

        /// <summary>
        /// A JPEG a quarter of the profile's encoder resolution: colour bars, a cross where the PTZ
        /// head points, and the title, profile and camera time written on it.
        /// </summary>
        private byte[] Snapshot(CameraProfile p)
        {
            VideoEncoderConfig enc = State.VideoEncoderConfigurations.First(v => v.Token == p.VideoEncoderToken);
            int w = Math.Max(80, enc.Width / 4), h = Math.Max(60, enc.Height / 4);
            Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue, Color.Black };
            State.Ptz.Settle();
            using (var bmp = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    for (int i = 0; i < bars.Length; i++)
                    {
                        using (var brush = new SolidBrush(bars[i]))
                        {
                            g.FillRectangle(brush, i * w / bars.Length, 0, w / bars.Length + 1, h);
                        }
                    }
                    int cx = (int)((State.Ptz.Pan + 1) / 2 * (w - 1)), cy = (int)((1 - State.Ptz.Tilt) / 2 * (h - 1));
                    g.DrawLine(Pens.Black, cx - 6, cy, cx + 6, cy);
                    g.DrawLine(Pens.Black, cx, cy - 6, cx, cy + 6);
                    try
                    {
                        using (var font = new Font(FontFamily.GenericSansSerif, 10))
                        {
                            g.DrawString(State.Title + " " + p.Name + " " + State.CameraLocalNow().ToString("yyyy-MM-dd HH:mm:ss"), font, Brushes.Black, 2, 2);
                        }
                    }
                    catch (ArgumentException)
                    {
                        // No font on this machine: the picture goes without its caption.
                    }
                }
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    return ms.ToArray();
                }
            }
        }
    }
}
