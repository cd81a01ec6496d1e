/*
 * Holds one HART frame and builds the bytes sent for a request. The second constructor sets the
 * start byte and address from the frame type. The caller then sets Data and BCount, and then CRC
 * from GetCrc, before GetBytes writes the frame behind five 0xFF preambles.
 */
using System;
using System.Linq;

namespace HartCalibration
{
    public class HartMessage
    {

        public enum FRAME_TYPE { SHORT, LONG };

        /// <summary>
        /// Device sets it from the request's parameter number; otherwise it stays 0.
        /// </summary>
        public int parametr = 0;

        public byte Start;              //Стартовый байт
        public byte[] Adress;           //Адрес  устройства
        public byte Command;            //Номер команды
        public byte BCount;             //Количество байт в сообщении
        public byte[] Data;             //Данные
        public byte[] Status;            //Статус
        public byte CRC;                //Контрольная сумма

        public FRAME_TYPE FType;        //тип пакета

        #region HART-Protocol

        private const int PREAMBLES_COUNT = 5;
        //Формирование контрольной суммы
        public byte GetCrc()
        {
            // Loops over BCount bytes, so BCount must not exceed Data.Length. Example: start 0x02,
            // address 0x80, command 0, count 0 gives 0x82.
            int crc = 0;

            crc ^= Start;
            crc = Adress.Aggregate(crc, (current, t) => current ^ t);
            crc ^= Command;
            crc ^= BCount;
            
            if (BCount == 0)
                return (byte)crc;

            for (int i = 0; i < BCount; i++)
            {
                crc ^= Data[i];
            }
            return (byte)crc;
        }
        public byte[] GetBytes() 
        {
            int i = 0;
            // The 4 covers the start, command, count and checksum bytes: a short frame without
            // data is 5 + 1 + 0 + 4 = 10 bytes, and a long one is 14.
            byte[] buf = new byte[(PREAMBLES_COUNT + Adress.Length + Data.Length + 4)];
            for (i = 0; i < PREAMBLES_COUNT; i++)
            {
                buf[i] = 0xFF;
            }
            buf[i++] = Start;
            foreach (byte b in Adress)
            {
                buf[i++] = b;
            }
            buf[i++] = Command;
            // The count written is Data.Length, not BCount.
            buf[i++] = (byte)Data.Length;
            if (Data.Length != 0)
            {
                foreach (byte d in Data)
                {
                    buf[i++] = d;
                }
            }
            buf[i++] = CRC;
            return buf;
        }
        #endregion

        /// <summary>
        /// Leaves Adress and Data null; GetCrc and GetBytes need both to be set.
        /// </summary>
        public HartMessage()
        {
            Status = new byte[2];
        }
        public HartMessage(FRAME_TYPE frameType, byte polAdress, byte command, byte[] uniqAdress)
        {
            Start = (frameType == FRAME_TYPE.LONG) ? (byte)0x82 : (byte)0x02;
            Command = command;
            Status = new byte[2];
            Adress = new byte[(frameType == FRAME_TYPE.SHORT) ? 1 : 5];
            if (frameType == FRAME_TYPE.LONG)
            {
                // uniqAdress must not be longer than 5 bytes; a shorter array leaves the remaining
                // bytes at zero.
                Array.Copy(uniqAdress, Adress, uniqAdress.Length);
            }
            else
            {
                // The short address is 0x80 plus the polling address, so 3 gives 0x83; a polling
                // address of 0x80 or more overflows the byte.
                Adress[0] |= 0x80;
                if(frameType == FRAME_TYPE.SHORT)
                {
                    Adress[0] += polAdress;
                }
            }
        }
    }
}
