// Stands in for the reader's network module, on 127.0.0.1 only: it answers the UDP discovery of Form1 and
// TcpAssistantForm, answers the TCP heartbeat, and pushes TCP-mode inventory frames (cmd 0xE1) every second
// for the tags in the file named by UHF_STANDIN_TAGS. A frame is 0xAA, addr, cmd, lenHi, lenLo, data, then the
// CRC-16/ARC of addr..data (low byte first) and 0x55, as the reader stand-in parses them. Runs until killed.
// Usage: mono NetModuleStandIn.exe [tcpPort] [udpPort]  (defaults 27001 50000)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NetModuleStandIn
{
    internal static class Program
    {
        private static byte[] mRound = new byte[0];

        private static void Main(string[] args)
        {
            int tcpPort = args.Length > 0 ? int.Parse(args[0]) : 27001;
            int udpPort = args.Length > 1 ? int.Parse(args[1]) : 50000;
            LoadTags(Environment.GetEnvironmentVariable("UHF_STANDIN_TAGS"));

            TcpListener listener = new TcpListener(IPAddress.Loopback, tcpPort);
            listener.Start();
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
            new Thread(() => Discover(udp, tcpPort)).Start();
            Console.WriteLine("NetModuleStandIn ready: tcp 127.0.0.1:{0} udp 127.0.0.1:{1}", tcpPort, udpPort);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// One round is the inventory frames of all tags, sent in one write: data = 0x01 (EPC), epcLen, epc.
        /// </summary>
        private static void LoadTags(string path)
        {
            if (path == null || !File.Exists(path))
            {
                return;
            }
            MemoryStream round = new MemoryStream();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0)
                {
                    continue;
                }
                int epcLen = Math.Min(fields[0].Length / 2, 12);
                byte[] data = new byte[epcLen + 2];
                data[0] = 0x01;
                data[1] = (byte)epcLen;
                for (int i = 0; i < epcLen; i++)
                {
                    data[i + 2] = Convert.ToByte(fields[0].Substring(i * 2, 2), 16);
                }
                byte[] frame = BuildFrame(0xFF, 0xE1, data);
                round.Write(frame, 0, frame.Length);
            }
            mRound = round.ToArray();
        }

        private static byte[] BuildFrame(byte addr, byte cmd, byte[] data)
        {
            byte[] frame = new byte[data.Length + 8];
            frame[0] = 0xAA;
            frame[1] = addr;
            frame[2] = cmd;
            frame[3] = (byte)(data.Length >> 8);
            frame[4] = (byte)data.Length;
            Array.Copy(data, 0, frame, 5, data.Length);
            // CRC-16/ARC over addr, cmd, length and data, sent low byte first.
            int crc = 0;
            for (int i = 1; i < data.Length + 5; i++)
            {
                crc ^= frame[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            frame[data.Length + 5] = (byte)crc;
            frame[data.Length + 6] = (byte)(crc >> 8);
            frame[data.Length + 7] = 0x55;
            return frame;
        }

        /// <summary>
        /// Answers each heartbeat (cmd 0xDD) with cmd 0xC9 and ignores every other frame.
        /// </summary>
        private static void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            new Thread(() => Push(stream)) { IsBackground = true }.Start();
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[1024];
            try
            {
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    pending.AddRange(new ArraySegment<byte>(buffer, 0, count));
                    while (true)
                    {
                        int start = pending.IndexOf(0xAA);
                        pending.RemoveRange(0, start < 0 ? pending.Count : start);
                        if (pending.Count < 5 || pending.Count < (pending[3] << 8 | pending[4]) + 8)
                        {
                            break;
                        }
                        if (pending[2] == 0xDD)
                        {
                            Send(stream, BuildFrame(pending[1], 0xC9, new byte[0]));
                        }
                        pending.RemoveRange(0, (pending[3] << 8 | pending[4]) + 8);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                client.Close();
            }
        }

        private static void Push(NetworkStream stream)
        {
            try
            {
                while (true)
                {
                    Send(stream, mRound);
                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
            }
        }

        private static void Send(NetworkStream stream, byte[] bytes)
        {
            lock (stream)
            {
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// The reply is 175 bytes: the flag text first and the TCP port at 173 (low) and 174 (high). Both
        /// readers take the module's IP from the reply's sender address.
        /// </summary>
        private static void Discover(UdpClient udp, int tcpPort)
        {
            byte[] reply = new byte[175];
            Encoding.ASCII.GetBytes("CH9121_CFG_FLAG").CopyTo(reply, 0);
            reply[173] = (byte)tcpPort;
            reply[174] = (byte)(tcpPort >> 8);
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = udp.Receive(ref sender);
                if (request.Length >= 15 && Encoding.ASCII.GetString(request, 0, 15) == "CH9121_CFG_FLAG")
                {
                    udp.Send(reply, reply.Length, sender);
                }
            }
        }
    }
}
