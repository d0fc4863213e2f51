/*
 * Runs a small framed request/reply protocol over a serial port. Outgoing frames start 55 AA and
 * carry a one-byte sequence index, a big-endian length and a trailing XOR checksum. Replies must
 * start AA 55 and echo the same index. SendCmd and SendRecvFrame each increment m_uIndex before
 * writing, and RecvFrame matches the reply against the current value, so a reply has to be read
 * before the next send changes the index. Receive polls the driver buffer and does every read.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Button;
using HtmlAgilityPack;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms.VisualStyles;
using static UpdateTool.MainForm;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;


namespace UpdateTool
{
    public class CustomSerialPort : SerialPort
    {
        /// <summary>
        /// Fixes the line format at 8 data bits, no parity, one stop bit, with no flow control. A
        /// write gives up after 100 ms.
        /// </summary>
        public CustomSerialPort(string portName, int baudRate)
            : base(portName, baudRate)
        {
            // dat
            this.DataBits = 8;
            // stop
            this.StopBits = StopBits.One;
            // parity
            this.Parity = Parity.None;
            // write timeout
            this.WriteTimeout = 100;
            // read timeout
            this.ReadTimeout = 5000;
            // DTR
            this.DtrEnable = false;
            // RTS
            this.RtsEnable = false;
            // encode
            this.Encoding = new UTF8Encoding();
            // flow
            this.Handshake = Handshake.None;
            // r-buffer
            this.ReadBufferSize = 4146;
            // w-buffer
            this.WriteBufferSize = 4146;
        }
        /// <summary>
        /// Sequence number shared by the send methods and RecvFrame. It wraps from 255 to 0.
        /// </summary>
        public byte m_uIndex = 0;

        /// <summary>
        /// 检查 COM 口是否被其他程序占用
        /// </summary>
        /// <returns>返回 true 表示被占用，false 表示未被占用</returns>
        public bool IsCOMPortInUse()
        {
            try
            {
                // 尝试打开端口（必须关闭以释放端口资源）
                if (!IsOpen)  // 确保当前端口未打开
                {
                    // Opening and closing at once only probes the port. It leaves the port closed
                    // for the caller.
                    Open();
                    Close();
                    return false; // 如果能成功打开和关闭，说明端口没有被占用
                }
                else
                {
                    // This also returns true when this same instance already holds the port open.
                    return true; // 如果端口已经打开，假定其他程序占用了端口
                }

            }
            catch (UnauthorizedAccessException)
            {
                // 占用的情况下，会抛出 UnauthorizedAccessException 异常
                return true; // 被占用
            }
            catch (Exception)
            {
                // Other failures, such as a port name that does not exist, are reported as not in
                // use.
                return false; // 其他错误，默认认为端口未被占用
            }
        }

        /// <summary>
        /// XORs the first CheckLen bytes into StartValue. Passing a running checksum as StartValue
        /// lets RecvFrame extend it over the payload.
        /// </summary>
        public byte CheckDataXOR(byte[] CheckData, uint CheckLen, byte StartValue)
        {
            uint i = 0;
            byte Data = StartValue;

            for (i = 0; i < CheckLen; i++)
            {
                Data ^= CheckData[i];
            }

            return Data;
        }

        public bool SendCmd(uint cmd)
        {
            byte CheckSum = 0;

            List<byte> list = new List<byte>();

            list.Add(0x55);
            list.Add(0xAA);
            list.Add(++m_uIndex);
            list.Add(0x00);
            // The length counts only the two command bytes. For example, cmd 0x0102 with index 1
            // gives 55 AA 01 00 02 01 02 and checksum FF.
            list.Add(0x02);
            list.Add((byte)(cmd >> 8));
            list.Add((byte)(cmd & 0x00ff));

            // The checksum covers every byte before it, including the 55 AA header.
            CheckSum = CheckDataXOR(list.ToArray(), (uint)list.Count, 0);

            list.Add(CheckSum);

            try
            {
                this.Write(list.ToArray(), 0, list.Count);
            }
            catch (TimeoutException ex)
            {
                Console.WriteLine("write timed out: " + ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(" sendcmd Exception: " + ex.Message);
                return false;
            }

            return true;
        }

        public uint Receive(byte[] pBuffer, uint iLength, uint timeout)
        {
            if (false == this.IsOpen)
                return 0;


            // Casting to uint makes the elapsed-time subtraction stay correct when TickCount
            // wraps.
            uint TickCount = (uint)Environment.TickCount;
            while (((uint)Environment.TickCount - TickCount) <= timeout)
            {
                // Busy-waits until all iLength bytes are buffered, so it returns all of them or 0,
                // never a partial read. An iLength of 0 also returns 0.
                if ((uint)(this.BytesToRead) >= iLength)
                {
                    this.Read(pBuffer, 0, (int)iLength);
                    return iLength;
                }
            }

            return 0;
        }

        public uint RecvFrame(byte[] buf)
        {
            byte CheckSum = 0;
            uint Len = 0;
            int startTickCount = Environment.TickCount;
            byte[] ch = new byte[1];

            // Every failed step restarts the search for a header, inside one 800 ms budget for the
            // whole frame.
            while (((Environment.TickCount) - startTickCount) <= 800)
            {
                //try to recv first header
                if (Receive(buf, 1, 200) == 0)
                {
                    continue;
                }

                if (buf[0] != 0xAA)
                {
                    continue;
                }

                CheckSum = 0xAA;

                //try to recv second header
                if (Receive(buf, 1, 200) == 0)
                {
                    continue;
                }

                if (buf[0] != 0x55)
                {
                    continue;
                }

                CheckSum ^= 0x55;

                //try to recv index
                if (Receive(buf, 1, 200) == 0)
                {
                    continue;
                }

                // A reply to an earlier request carries an older index and is skipped.
                if (m_uIndex != buf[0])
                {
                    continue;
                }
                CheckSum ^= m_uIndex;


                //Receive length
                if (Receive(buf, 1, 200) == 0)
                {
                    continue;
                }

                Len = buf[0];
                CheckSum ^= buf[0];

                // Two length bytes arrive high byte first; for example, 00 18 gives 24.
                Len = (uint)(Len << 8);

                if (Receive(buf, 1, 200) == 0)
                {
                    continue;
                }

                Len |= buf[0];
                CheckSum ^= buf[0];

                //Receive data
                if (Receive(buf, Len, 600) == 0)
                {
                    // The payload overwrites buf from offset 0, so the header bytes read into buf
                    // earlier are lost. A zero-length payload makes Receive return 0, so such a
                    // frame is skipped.
                    continue;
                }

                CheckSum = CheckDataXOR(buf, Len, CheckSum);

                //Receive CheckSum
                if (Receive(ch, 1, 200) == 0)
                {
                    continue;
                }

                if (ch[0] != CheckSum)
                {
                    // On a checksum mismatch, the frame's bytes are already consumed and the
                    // search resumes with later input.
                    continue;
                }

                else
                {
                    return Len;
                }

            }

            return 0;
        }

        //CMD+ADDR
        public byte SendRecvFrame(uint cmd, uint addr, byte[] buf, uint len)
        {
            // The reply payload is read into the 32-byte returnBuf.
            byte CheckSum = 0;
            byte[] returnBuf = new byte[32];


            List<byte> list = new List<byte>();
            list.Add(0x55);
            list.Add(0xAA);
            list.Add(++m_uIndex);
            // The length field is len+8: 2 command, 4 address and 2 length bytes, plus the data.
            // For example, len 16 gives 00 18.
            list.Add((byte)((len + 8) >> 8));
            list.Add((byte)(len + 8));
            list.Add((byte)(cmd >> 8));
            list.Add((byte)(cmd));
            list.Add((byte)(addr >> 24));
            list.Add((byte)(addr >> 16));
            list.Add((byte)(addr >> 8));
            list.Add((byte)(addr & 0x000000ff));
            list.Add((byte)(len >> 8));
            list.Add((byte)(len & 0x00ff));

            list.AddRange(buf.Take((int)len).ToArray());
            CheckSum = CheckDataXOR(list.ToArray(), (uint)list.Count, 0);
            list.Add(CheckSum);

            try
            {
                // A failed write is only logged, and the method still waits for a reply.
                this.Write(list.ToArray(), 0, list.Count);
            }
            catch (TimeoutException ex)
            {
                Console.WriteLine("write2 timeout: " + ex.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine("write Exception: " + ex.Message);
            }

            // no valid reply frame: no status byte either
            if (RecvFrame(returnBuf) < 3)
            {
                return 0xff;
            }

            // Payload bytes 0 and 1 are the reply's two command bytes, so byte 2 is the value
            // returned.
            return returnBuf[2];
        }

        public uint SendRecvCMD(uint Scmd, byte[] Rbuf)
        {
            uint res = 0;

            // The result of SendCmd is not checked. A failed write shows up as RecvFrame returning
            // 0.
            SendCmd(Scmd);

            res = RecvFrame(Rbuf);

            if (res >= 2)
            {
                // The first two payload bytes must echo the sent command, high byte first. If they
                // do not, the frame length is discarded and 0 is returned.
                uint Rcmd = (uint)(Rbuf[0] << 8 | Rbuf[1]);

                if (Scmd == Rcmd)//SCMD is equal Rcmd
                {
                    return res;
                }
            }

            return 0;
        }

    }


}
