// Stands in for the ICV-400 video unit's remote-key port, TCP 29000 on 127.0.0.1, which the
// program's remote control (frmRemoteControl) writes to and never reads from. Each frame is a
// length byte and that many bytes: 02 50 nn (page), 03 4B code 01/00 (key press/release),
// 05 4B v f h f (diagonal), 03 70 hi lo (PTZ preset). Nothing is written back; a new connection is
// accepted after each disconnect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
    public partial class UnitStub
    {
        /// <summary>Every frame received on the remote-key port, length byte included, in order.</summary>
        public IReadOnlyList<byte[]> KeyFrames { get { lock (keyFrames) return keyFrames.ToArray(); } }
        /// <summary>Connections accepted on the remote-key port so far.</summary>
        public int KeyConnections => keyConnections;

        readonly List<byte[]> keyFrames = new List<byte[]>();
        int keyConnections;

        /// <summary>Splits the byte stream into frames by their length byte; one write may hold several.</summary>
        void ServeKeys(TcpClient client)
        {
            Interlocked.Increment(ref keyConnections);
            var ns = client.GetStream();
            var pending = new List<byte>();
            var buffer = new byte[1024];
            while (running)
            {
                int n = ns.Read(buffer, 0, buffer.Length);
                if (n == 0) return;
                pending.AddRange(buffer.Take(n));
                while (pending.Count > 0 && pending.Count >= 1 + pending[0])
                {
                    byte[] frame = pending.GetRange(0, 1 + pending[0]).ToArray();
                    pending.RemoveRange(0, frame.Length);
                    lock (keyFrames) keyFrames.Add(frame);
                    Log("REMOTE", "key frame " + BitConverter.ToString(frame).Replace("-", " "));
                }
            }
        }
    }
}
