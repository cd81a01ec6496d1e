/*
 * Sends one request at a time over a 1200-baud, odd-parity serial port and turns the reply bytes
 * into HartMessage objects. AddMessage queues requests. The 10 ms queue timer moves one into
 * currentMsg, and SendMessage writes it and arms the timeout timer, whose handler resends it until
 * the retry count runs out. DataRecieved, or the Mono polling thread, copies incoming bytes into a
 * ring buffer; Recieve_DataProcess rebuilds the frame byte by byte, and GetMessage copies it out
 * when its XOR checksum matches. A matching reply is reversed, queued in recvdMessages and clears
 * currentMsg, so the next request can go out.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Timer = System.Timers.Timer;
using Timers = System.Timers;

namespace HartCalibration
{
    internal class Device : IDisposable
    {
        #region Переменные
        //Флаги открытого порта
        public bool isOpen
        {
            // Reads the port state directly, so it is false after Close, after a failed Open in
            // the constructor, and after the timeout handler closes the port.
            get { return sp.IsOpen; }
        }
        public enum FRAME_TYPE { SHORT, LONG };

        private SerialPort sp = new SerialPort();
        /// <summary>
        /// Added to 0x80 to form the one-byte address of short-frame requests in the HartMessage
        /// constructor.
        /// </summary>
        public byte PolAdress;

        /// <summary>
        /// Copied into each request when it is queued, so a later change affects only requests
        /// added afterwards. With 4, a request is sent at most five times: once, then once per
        /// timeout while its count falls from 4 to 0.
        /// </summary>
        public int RetryCount = 4;
        private const int BUF_SIZE = 512;

        /// <summary>
        /// Long-frame address for outgoing requests; it holds zeros until a short-frame command 0
        /// reply with at least 14 data bytes fills it in DataRecieved.
        /// </summary>
        private byte[] UniqueAdress = new byte[5]; 
        
        private byte ExtendCommand;
        
        /// <summary>
        /// Timer events run on thread-pool threads, while DataRecieved runs on the port's own
        /// thread; the methods that change currentMsg and the queue are synchronized.
        /// </summary>
        private Timer _timerTimeOut = new Timer(700);
        private Timer _queuTimer = new Timer(10);

        /// <summary>
        /// The request waiting for a reply; null means the link is idle and the queue timer may
        /// send the next one. A good reply, exhausted retries or ClearQueue sets it back to null.
        /// </summary>
        private HartMessageQueue currentMsg;
        /// <summary>
        /// Pending requests in arrival order; only QueuTimer_Elapsed takes them out, apart from
        /// ClearQueue.
        /// </summary>
        private Queue<HartMessageQueue> queueMessages = new Queue<HartMessageQueue>();

        /// <summary>
        /// Decoded replies, with the payload already reversed and tagged with the parameter number
        /// of the request they answered.
        /// </summary>
        public Queue<HartMessage> recvdMessages = new Queue<HartMessage>();
        
        public int TimeOutMs
        {
            get { return _timeOutMs; }
            // The timer starts at 700 ms; only this setter changes both the interval and the value
            // the getter returns.
            set { _timeOutMs = value; _timerTimeOut.Interval = value; }
        }
        private enum DECODE_STATE { NONE, FRAME, DATA };
        /// <summary>
        /// Ring buffer: DataRecieved writes at rcvd and the decoder reads at hndld; when the two
        /// are equal, nothing is left to decode.
        /// </summary>
        struct RECIEVED_BUF
        {
            public int rcvd, hndld;
            public byte[] buf;
            public RECIEVED_BUF(int bufSize)
            {
                buf = new byte[bufSize];
                rcvd = 0;
                hndld = 0;
            }
        }
        /// <summary>
        /// Decoder state kept between calls, because one frame can arrive over several DataReceived
        /// events. rcvdCLong and rcvdCShort count the header bytes taken so far, and offs counts
        /// the data bytes.
        /// </summary>
        struct HART_DECODE_MESSAGE
        {
            public byte Start;
            public byte[] Adress;
            public byte Command;
            public byte BCount;
            public byte[] Data;
            public byte CRC;
            public byte CRCCalc;
            public DECODE_STATE DState;
            public FRAME_TYPE FType;
            public byte offs;
            public byte rcvdCLong, rcvdCShort;
        }

        private RECIEVED_BUF rxBuf = new RECIEVED_BUF(BUF_SIZE);
        /// <summary>
        /// Default-initialized, so Adress and Data are null until the decoder allocates them.
        /// </summary>
        private HART_DECODE_MESSAGE _hDecodeMessage;

        private int _timeOutMs = 1000;
        
        #endregion

        public Device(string portName, byte polAdress)
        {
            sp.BaudRate = 1200;
            sp.PortName = portName;
            sp.Parity = Parity.Odd;
            sp.Handshake = Handshake.None;
            sp.StopBits = StopBits.One;
            try
            {
                // With a value of 0, bytes that fail the parity check arrive as zero instead of
                // the default '?' replacement.
                sp.ParityReplace = 0x00;
            }
            catch (NotImplementedException) { } // Mono

            sp.DataReceived += DataRecieved;
            PolAdress = polAdress;
            try
            {
                // If Open throws, the exception is swallowed: isOpen stays false and neither timer
                // handler is attached.
                sp.Open();
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // Mono never raises DataReceived: the waiting bytes are handed on from here.
                    new Thread(PollRecieved) { IsBackground = true }.Start();
                }
                _queuTimer.Elapsed += QueuTimer_Elapsed;
                _timerTimeOut.Elapsed += TimerTimeOut_Elapsed;
                _queuTimer.Enabled = false;
            }
            catch(Exception){};
        }
        /// <summary>
        /// Runs every 10 ms once enabled and starts a request only when none is in flight, so at
        /// most one request is on the wire. The lock is shared with AddMessage, the timeout handler
        /// and DataRecieved, which all touch currentMsg and the queue.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        void QueuTimer_Elapsed(object sender, Timers.ElapsedEventArgs e)
        {
            if (queueMessages.Count != 0 & currentMsg == null)
            {
                // The count is reported before the dequeue, so it includes the request about to be
                // sent.
                Callbacks.CallbackCommandsCount(queueMessages.Count);
                currentMsg = queueMessages.Dequeue();
                SendMessage((HartMessage.FRAME_TYPE)currentMsg.ТипСообщения, PolAdress, currentMsg.Команда,
                            currentMsg.Данные);
            }
        }

        /// <summary>
        /// Enables the queue timer, which then stays on; QueuTimer_Elapsed does nothing while the
        /// queue is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void AddMessage(HartMessageQueue hMessageQueue) 
        {
            if (hMessageQueue.Команда == 52)
            {
                hMessageQueue.КоличествоПопыток = RetryCount;
            }
            else
            {
                hMessageQueue.КоличествоПопыток = RetryCount;
            }
            queueMessages.Enqueue(hMessageQueue);
            _queuTimer.Enabled = true;
        }
        /// <summary>
        /// Fires when no valid reply arrived within the interval. While retries remain, it resends
        /// the same request; at zero it drops the request, and dropping a command 0 request also
        /// closes the port.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        void TimerTimeOut_Elapsed(object sender, Timers.ElapsedEventArgs e)
        {
            if (currentMsg != null)
            {
                if (currentMsg.КоличествоПопыток != 0)
                {
                    currentMsg.КоличествоПопыток -= 1;
                    // Switching the timer off first lets the Enabled = true in SendMessage start a
                    // full new interval instead of leaving the running one.
                    _timerTimeOut.Enabled = false;
                    SendMessage((HartMessage.FRAME_TYPE)currentMsg.ТипСообщения, PolAdress, currentMsg.Команда,
                                currentMsg.Данные);
                }
                else
                {
                    if (currentMsg.Команда == 0)
                    {
                        sp.Close();
                    }
                    
                    // Freeing currentMsg lets the queue timer send the next request on its next
                    // tick.
                    currentMsg = null;
                    Callbacks.CallbackCommandsCount(queueMessages.Count);
                    _timerTimeOut.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Accepts six start-byte values: three short forms, and the same three with bit 7 set for
        /// long frames.
        /// </summary>
        private bool CheckStart(byte data)
        {
            switch (data)
            {
                case 0X01:
		        case 0x02:
		        case 0x06:
		        case 0x81:
                case 0x82:
		        case 0x86:
			        return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// XOR of the start, address, command and count bytes, plus the data only when its length
        /// equals the count. Example: start 0x06, address 0x80, command 0, count 0 gives 0x06 ^
        /// 0x80 = 0x86.
        /// </summary>
        private byte GetCRC(ref HART_DECODE_MESSAGE msg) 
        {
             int crc = 0;
            crc ^= msg.Start;
            crc = msg.Adress.Aggregate(crc, (current, t) => current ^ t);
            crc ^= msg.Command;
            crc ^= msg.BCount;
            
            if (msg.BCount != 0)
            {
                if (msg.Data.Length == msg.BCount)
                {
                    for (int i = 0; i < msg.Data.Length; i++)
                    {
                        crc ^= msg.Data[i];
                    }
                }
            }
            return (byte)crc;
        }
        
        /// <summary>
        /// Consumes buffered bytes until none are left (returns false) or a checksum byte completes
        /// a frame (returns true). On true, hndld still points at the checksum byte; DataRecieved
        /// resets both indexes afterwards.
        /// </summary>
        private bool Recieve_DataProcess(ref HART_DECODE_MESSAGE msg)
        {
            while(rxBuf.hndld != rxBuf.rcvd)
            {
                // The start test looks at the byte stored on an earlier pass, so the byte after a
                // valid start byte is handled as the first header byte in this same pass.
                if ((msg.DState == DECODE_STATE.NONE) && (CheckStart(msg.Start)))
                {
                    msg.DState = DECODE_STATE.FRAME;
                }
                // Until a start byte appears, each byte overwrites Start, so preambles and noise
                // are dropped.
                if (msg.DState == DECODE_STATE.NONE)
                {
                    msg.Start = rxBuf.buf[rxBuf.hndld];
                }
                // This block comes before the header block, so the count byte that ends the header
                // is not also read as data in the same pass.
                if (msg.DState == DECODE_STATE.DATA)
                {
                    if (msg.Data == null)
                    {
                        // Sized from the count byte; a count of 0 gives an empty array, and the
                        // very next byte is taken as the checksum.
                        msg.Data = new byte[msg.BCount];
                    }
                    if (msg.Command == 0xfe)
                    {
                        ExtendCommand = msg.BCount;
                        msg.BCount = rxBuf.buf[rxBuf.hndld];
                    }
                    if (msg.offs < msg.BCount)
                    {
                        if (msg.offs < msg.Data.Length)
                        {
                            msg.Data[msg.offs] = rxBuf.buf[rxBuf.hndld];
                        }
                        msg.offs++;
                    }
                    else
                    {
                        msg.CRC = rxBuf.buf[rxBuf.hndld];
                        msg.DState = DECODE_STATE.NONE;
                        // The checksum is computed here but not compared; GetMessage and
                        // DataRecieved act on a mismatch.
                        msg.CRCCalc = GetCRC(ref msg);
                        msg.rcvdCLong = 0;
                        msg.rcvdCShort = 0;
                        return true;
                    }
                }
                if (msg.DState == DECODE_STATE.FRAME)
                {
                    // A start byte with the top bit set is long; 7 shifted bytes give 5 address
                    // bytes, command and count. Short frames take 3 bytes: address, command and count.
                    if ((msg.Start & 0x80) != 0)
                    {
                        if (msg.Adress == null)
                        {
                            msg.Adress = new byte[5];
                        }
                        // Seven header bytes shift left through Adress, Command and BCount: after
                        // bytes b1 to b7, Adress holds b1 to b5, Command holds b6 and BCount holds
                        // b7.
                        msg.Adress[0] = msg.Adress[1];
                        msg.Adress[1] = msg.Adress[2];
                        msg.Adress[2] = msg.Adress[3];
                        msg.Adress[3] = msg.Adress[4];
                        msg.Adress[4] = msg.Command;
                        msg.Command = msg.BCount;
                        msg.BCount = rxBuf.buf[rxBuf.hndld];
                        msg.rcvdCLong++;
                        msg.FType = FRAME_TYPE.LONG;
                        if (msg.rcvdCLong > 6)
                        {
                            msg.DState = DECODE_STATE.DATA;
                        }
                    }
                    else
                    {
                        if (msg.Adress == null)
                        {
                            msg.Adress = new byte[1];
                        }
                        // After three bytes b1, b2 and b3: Adress[0] = b1, Command = b2, BCount =
                        // b3.
                        msg.Adress[0] = msg.Command;
                        msg.Command = msg.BCount;
                        msg.BCount = rxBuf.buf[rxBuf.hndld];
                        msg.FType = FRAME_TYPE.SHORT;
                        msg.rcvdCShort++;
                        if (msg.rcvdCShort > 2)
                        {
                            msg.DState = DECODE_STATE.DATA;
                        }  
                    }
                }
                rxBuf.hndld++;
                // Both indexes wrap at the buffer length; they are also reset to zero after each
                // complete frame.
                if (rxBuf.hndld >= rxBuf.buf.Length) rxBuf.hndld = 0;
            }
            return false;
        }
        
        /// <summary>
        /// Copies the decoded frame only if the checksums match; either way it clears the decoder
        /// state. On a mismatch Data stays null in the caller.
        /// </summary>
        public bool GetMessage(ref HartMessage hMessage)
        {
            // Meaningful only after Recieve_DataProcess has returned true; before that, Adress and
            // Data are still null.
            if (_hDecodeMessage.CRC == _hDecodeMessage.CRCCalc)
            {
                hMessage.Start = _hDecodeMessage.Start;
                hMessage.Adress = new byte[_hDecodeMessage.Adress.Length];
                Array.Copy(_hDecodeMessage.Adress, hMessage.Adress, hMessage.Adress.Length);

                hMessage.Command = _hDecodeMessage.Command;
                // BCount keeps the count from the frame, not the length of the trimmed Data.
                hMessage.BCount = _hDecodeMessage.BCount;
                
                hMessage.CRC = _hDecodeMessage.CRC;
                //первые два байта не данные
                if (_hDecodeMessage.Data.Length >= 3)
                {
                    // Example: a 5-byte payload gives a 3-byte Data copied from index 2; with 0 to
                    // 2 bytes the whole payload is kept.
                    hMessage.Data = new byte[_hDecodeMessage.Data.Length - 2];
                    Array.Copy(_hDecodeMessage.Data, 2, hMessage.Data, 0, hMessage.Data.Length);
                }
                else
                {
                    hMessage.Data = new byte[_hDecodeMessage.Data.Length];
                    Array.Copy(_hDecodeMessage.Data, 0, hMessage.Data, 0, hMessage.Data.Length);
                }
                // The cast relies on both FRAME_TYPE enums listing SHORT before LONG.
                hMessage.FType = (HartMessage.FRAME_TYPE)_hDecodeMessage.FType;
                // Resetting the struct clears Start, the counters and the offset, so the next
                // frame is decoded from scratch.
                _hDecodeMessage = new HART_DECODE_MESSAGE();
                return true;
            }
            _hDecodeMessage = new HART_DECODE_MESSAGE();
            return false;
        }
        /// <summary>
        /// Uses UniqueAdress as it stands at send time. data must not be null, and its length is
        /// stored in the one-byte count.
        /// </summary>
        private void SendMessage(HartMessage.FRAME_TYPE frameType, byte polAdress, byte command, byte[] data)
        {
            HartMessage m = new HartMessage(frameType, polAdress, command, UniqueAdress);
            m.Data = data;
            m.BCount = (byte)data.Length;
            m.CRC = m.GetCrc();
            // When the port is closed, nothing is written and the timeout timer is not armed.
            if (sp.IsOpen)
            {
                byte[] sendBuf = m.GetBytes();
                sp.Write(sendBuf, 0, sendBuf.Length);
                _timerTimeOut.Enabled = true;
            }
        }
        /// <summary>
        /// Leaves the queue timer running, and it finds nothing to send. A reply that still arrives
        /// for the dropped request is queued with parameter number 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ClearQueue() 
        {
            queueMessages.Clear();
            recvdMessages.Clear();
            currentMsg = null;
            _timerTimeOut.Enabled = false;
        }
        /// <summary>
        /// Returns a new array with the first len bytes in reverse order; for example, len 3 of {1,
        /// 2, 3, 4} gives {3, 2, 1}. data must hold at least len bytes.
        /// </summary>
        public byte[] ReverseBytes(byte len, byte[] data)//перестановка
        {
            byte[] newData = new byte[len];
            Array.Copy(data, newData, len);
            Array.Reverse(newData, 0, len);
            return newData;
        }

        /// <summary>
        /// Blocks for 100 ms after closing; does nothing if the port is already closed.
        /// </summary>
        public void Close()            
        {
            if (sp.IsOpen)
            {
                sp.Close();
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Runs on the port's event thread or the Mono polling thread; because it holds the
        /// instance lock, it never overlaps the timer handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void DataRecieved(object sender, EventArgs e)
        {            
            SerialPort sp = (SerialPort)sender;
            // Copies every waiting byte into the ring, wrapping rcvd at 512.
            for (int i = sp.BytesToRead; i != 0; i--)
            {
                rxBuf.buf[rxBuf.rcvd++] = (byte)sp.ReadByte();
                if (rxBuf.rcvd >= rxBuf.buf.Length)
                    rxBuf.rcvd = 0;
            }
            if (Recieve_DataProcess(ref _hDecodeMessage))
            {
                // Only a short-frame command 0 reply with a matching checksum updates the long
                // address.
                if ((_hDecodeMessage.Command == 0) && (_hDecodeMessage.FType == FRAME_TYPE.SHORT) &&
                    (_hDecodeMessage.CRC == _hDecodeMessage.CRCCalc))// паранойя))
                {
                    // A count of at least 14 guarantees that Data[13] exists, since Data was sized
                    // from the count. The indexes refer to the raw payload, before GetMessage
                    // drops its first two bytes.
                    if (_hDecodeMessage.BCount >= 14)
                    {
                        UniqueAdress[0] = (byte)(_hDecodeMessage.Data[3] & 0x3f);
                        UniqueAdress[1] = _hDecodeMessage.Data[4];
                        UniqueAdress[2] = _hDecodeMessage.Data[11];
                        UniqueAdress[3] = _hDecodeMessage.Data[12];
                        UniqueAdress[4] = _hDecodeMessage.Data[13];
                    }
                }
                HartMessage hMsg = new HartMessage();
                GetMessage(ref hMsg);
                if (hMsg.Data != null)
                {
                    // Only a reply with a matching checksum stops the timeout and frees
                    // currentMsg.
                    _timerTimeOut.Enabled = false;
                    hMsg.Data = ReverseBytes((byte)hMsg.Data.Length, hMsg.Data);
                    if (currentMsg != null) 
                    {
                        hMsg.parametr = currentMsg.НомерПараметра;
                    }
                    recvdMessages.Enqueue(hMsg);
                    currentMsg = null;              
                }
                // The ring indexes are reset even when the checksum failed; the request then
                // stays current and is resent on the timeout.
                rxBuf.rcvd = 0;
                rxBuf.hndld = 0;
                Callbacks.CallbackCommandsCount(queueMessages.Count);
                if (HartCallbacs.MessageRecievedEvent != null)
                {
                    HartCallbacs.MessageRecievedEvent();
                }
            }

            // Bytes that arrived in the meantime are handled by a recursive call; the instance
            // lock is reentrant, so the call does not block itself.
            if (sp.BytesToRead > 0)
                this.DataRecieved(sender, e);
        }

        /// <summary>
        /// Started only under Mono; polls every 10 ms and stops once the port is closed.
        /// </summary>
        private void PollRecieved()
        {
            try
            {
                while (sp.IsOpen)
                {
                    if (sp.BytesToRead > 0)
                    {
                        DataRecieved(sp, EventArgs.Empty);
                    }
                    Thread.Sleep(10);
                }
            }
            catch (Exception) { } // the port was closed while it was read
        }

        /// <summary>
        /// Queues a request built from zeros with an empty payload through AddMessage, so it gets
        /// the same retries and timeout handling as any other request.
        /// </summary>
        public void FindDevice()    
        {
            AddMessage(new HartMessageQueue(0, 0, 0, new byte[0]));
        }
        /// <summary>
        /// Реализация IDisposable.
        /// </summary>
        /// <param name="disposing">true, если ресурсы высвобождаются при вызове Dispose(), или
        /// false, если высвобождение производится при вызове деструктора.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Disposes both timers and the port; with disposing false, nothing is released.
            if (disposing)
            {
                // Освобождение управляемых ресурсов
                _timerTimeOut.Dispose();
                _queuTimer.Dispose();
                sp.Dispose();
            }
        }
        /// <summary>
        /// Реализация IDisposable.
        /// </summary>
        public void Dispose()
        {
            // Вызывает Dispose(true);
            Dispose(true);
            // Подавляет вызов деструктора
            GC.SuppressFinalize(this);
        }
    }
}
