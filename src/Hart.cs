/*
 * Decodes HART frames from a serial port into a single HART_MESSAGE kept in the instance. It uses
 * a simpler start-byte check than Device. DataRecieved copies waiting bytes into a 512-byte ring
 * buffer and runs the decoder once. Recieve_DataProcess uses SC as its state (0 searching for a
 * start byte, 1 reading the header, 2 reading data) and fills the address, command, count, data
 * and both checksums in place. The constructor sets only the baud rate and port name and attaches
 * the handler; no member here opens the port or reads the decoded message.
 */
using System;
using System.IO.Ports;

namespace HartCalibration
{
    internal class Hart
    {
        private SerialPort sp = new SerialPort();
        private byte ExtendCommand;

        public int RetryCount = 5;

        const int BUF_SIZE = 512;

        /// <summary>
        /// Header bytes taken so far for long and short frames; they live outside the message
        /// struct and are reset when a frame ends.
        /// </summary>
        byte r_countL, r_countS;

        HART_MESSAGE hMessage = new HART_MESSAGE(BUF_SIZE);
        SP_BUF rxBuf = new SP_BUF(BUF_SIZE);
        public Hart(string portName)
        {
            sp.BaudRate = 1200;
            sp.PortName = portName;
            sp.DataReceived += DataRecieved;
        }

        /// <summary>
        /// SL is 1 for a long frame and 0 for a short one, and it decides how many address bytes
        /// GetCRC uses. u8Data has 512 bytes, more than any one-byte count can index.
        /// </summary>
        struct HART_MESSAGE
        {
            public byte[] preambule;
            public byte u8Start;
            public byte[] u8Adress;
            public byte u8Command;
            public byte u8BCount;
            public byte[] u8Data;
            public byte u8CRC;
            public byte u8CRCc;
            public byte SC;
            public byte SL;
            public byte offs;
            public HART_MESSAGE(int bufSize)
            {
                // Holds the three bytes that came before the current candidate start byte; indexes
                // 3 and 4 are never written after construction.
                preambule = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff };
                u8Start = 0;
                u8Adress = new byte[5];
                u8Command = 0;
                u8BCount = 0;
                u8Data = new byte[bufSize];
                u8CRC = u8CRCc = 0;
                SC = 0;
                SL = 0;
                offs = 0;
            }
        }

        struct SP_BUF
        {
            public int rcvd, hndld;
            public byte[] buf;
            public SP_BUF(int bufSize)
            {
                buf = new byte[bufSize];
                rcvd = 0;
                hndld = 0;
            }
        }

       
        /// <summary>
        /// Example: short frame with start 0x02, address 0x81, command 1 and count 0 gives 0x02 ^
        /// 0x81 ^ 0x01 = 0x82.
        /// </summary>
        private byte GetCRC(ref HART_MESSAGE msg) 
        {
            int crc = 0;

            crc ^= msg.u8Start;
            if (msg.SL == 1)
            {
                crc ^= msg.u8Adress[0];
                crc ^= msg.u8Adress[1];
                crc ^= msg.u8Adress[2];
                crc ^= msg.u8Adress[3];
                crc ^= msg.u8Adress[4];
            }
            else
                crc ^= msg.u8Adress[0];
            crc ^= msg.u8Command;
            crc ^= msg.u8BCount;
            if (msg.u8BCount > 0)
            {
                for (int i = 0; i < msg.u8BCount; i++)
                {
                    crc ^= msg.u8Data[i];
                }
            }
            return (byte)crc;
        }

        /// <summary>
        /// Accepts only 0x02 and 0x82; the caller tests the result only against zero, so 0x02 and
        /// 0x05 serve only as non-zero values.
        /// </summary>
        private byte CheckStart(byte data)
        {
            if (data == 0x02)
            {
                return 0x02;
            }
            if (data == 0x82)
            {
                return 0x05;
            }
            return 0x00;
        }
        private bool Recieve_DataProcess(ref HART_MESSAGE msg)
        {
            while (rxBuf.hndld != rxBuf.rcvd)
            {
                // As in Device, the test uses the start byte stored on an earlier pass, so the
                // byte that follows enters the header block in the same pass.
                if (msg.SC == 0)
                {
                    if (CheckStart(msg.u8Start) != 0)
                    {
                        msg.SC = 1;
                    }
                }
                if (msg.SC == 0)
                {
                    //newMsg
                    msg.preambule[2] = msg.preambule[1];
                    msg.preambule[1] = msg.preambule[0];
                    msg.preambule[0] = msg.u8Start;
                    msg.u8Start = rxBuf.buf[rxBuf.hndld];
                }
                if (msg.SC == 0x02)
                {
                        if (msg.u8Command == 0xfe)
                        {
                            ExtendCommand = msg.u8BCount;
                            msg.u8BCount = rxBuf.buf[rxBuf.hndld];
                        }
                        // A count of 0 makes the first byte after the header the checksum.
                        if (msg.offs < msg.u8BCount)
                        {
                            msg.u8Data[msg.offs++] = rxBuf.buf[rxBuf.hndld];
                        }
                        else
                        {
                            msg.u8CRC = rxBuf.buf[rxBuf.hndld];
                            msg.SC = 0;
                            msg.u8CRCc = GetCRC(ref msg);
                            // Header byte counters, data offset and start byte are reset so the
                            // next frame starts from zero, and the checksum byte is consumed.
                            r_countL = 0;
                            r_countS = 0;
                            msg.offs = 0;
                            msg.u8Start = 0;
                            rxBuf.hndld = (rxBuf.hndld + 1) % BUF_SIZE;
                            return true;
                        }
                }

                // 0x82 selects the seven-byte long header and any other accepted start selects the
                // three-byte short one. After seven bytes, Adress holds the first five, Command
                // the sixth and BCount the seventh.
                if (msg.SC == 0x1 && msg.u8Start == 0x82)
                {
                    msg.u8Adress[0] = msg.u8Adress[1];
                    msg.u8Adress[1] = msg.u8Adress[2];
                    msg.u8Adress[2] = msg.u8Adress[3];
                    msg.u8Adress[3] = msg.u8Adress[4];
                    msg.u8Adress[4] = msg.u8Command;
                    msg.u8Command = msg.u8BCount;
                    msg.u8BCount = rxBuf.buf[rxBuf.hndld];
                    r_countL++;
                    msg.SL = 1;
                    if (r_countL > 6)
                    {
                        msg.SC = 2;
                    }
                }
                else if (msg.SC == 0x1)
                {
                        msg.u8Adress[0] = msg.u8Command;
                        msg.u8Command = msg.u8BCount;
                        msg.u8BCount = rxBuf.buf[rxBuf.hndld];
                        msg.SL = 0;
                        r_countS++;
                        if (r_countS > 2)
                        {
                            msg.SC = 2;
                        }
                }
                rxBuf.hndld++;
                if (rxBuf.hndld >= BUF_SIZE)
                    rxBuf.hndld = 0;
            }
            return false;
        }


        private void DataRecieved(object sender, EventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            for (int i = sp.BytesToRead; i != 0; i--)
            {
                rxBuf.buf[rxBuf.rcvd++] = (byte)sp.ReadByte();

                if (rxBuf.rcvd >= BUF_SIZE)
                    rxBuf.rcvd = 0;
            }
            // Decodes at most one frame per event; bytes after a completed frame wait in the ring
            // until the next event.
            Recieve_DataProcess(ref hMessage);
        }
    }
}
