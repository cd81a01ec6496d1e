/*
 * Keeps one parameter's value as raw bytes, sized by the parameter's type, and converts those
 * bytes to and from text. Parse takes the bytes of a reply. ParseFromString first turns text into
 * the bytes of a 64-bit or floating value and then goes through Parse. ToString reads the stored
 * bytes back as a float, a double, an unsigned number or a sign-extended integer.
 */
using System;
using System.Globalization;

namespace HartCalibration
{
    /// <summary>
    /// Значение одного параметра в байтах младшим вперед, по типу и количеству байт из OneParam
    /// </summary>
    public class ValueObject
    {
        private readonly OneParam param;
        private byte[] bytes = new byte[0];

        public ValueObject(OneParam param)
        {
            this.param = param;
        }

        /// <summary>
        /// MFLO is 4 bytes and DOUBLE is 8 whatever КоличествоБайт holds; every other type uses the
        /// byte count from OneParam.
        /// </summary>
        private int Length
        {
            get
            {
                switch (param.Тип)
                {
                    case "MFLO":
                        return 4;
                    case "DOUBLE":
                        return 8;
                    default:
                        return param.КоличествоБайт;
                }
            }
        }

        public void Parse(byte[] data)
        {
            bytes = new byte[Length];
            // Extra input bytes are dropped, and a short input leaves the tail zero. On a
            // little-endian machine, a 2-byte U parameter set from the text 300 keeps 0x2C, 0x01
            // of the ulong's eight bytes.
            Array.Copy(data, bytes, Math.Min(data.Length, bytes.Length));
        }

        public void ParseFromString(string text)
        {
            byte[] value;
            switch (param.Тип)
            {
                case "MFLO":
                    value = BitConverter.GetBytes(Convert.ToSingle(text));
                    break;
                case "DOUBLE":
                    value = BitConverter.GetBytes(Convert.ToDouble(text));
                    break;
                case "U":
                    value = BitConverter.GetBytes(Convert.ToUInt64(text));
                    break;
                default:
                    value = BitConverter.GetBytes(Convert.ToInt64(text));
                    break;
            }
            Parse(value);
        }

        public byte[] ToBytes()
        {
            return bytes;
        }

        public override string ToString()
        {
            var buf = new byte[8];
            // The buffer is 8 bytes, so the copy needs Length to be at most 8.
            Array.Copy(bytes, buf, bytes.Length);
            switch (param.Тип)
            {
                case "MFLO":
                    return BitConverter.ToSingle(buf, 0).ToString(CultureInfo.CurrentCulture);
                case "DOUBLE":
                    return BitConverter.ToDouble(buf, 0).ToString(CultureInfo.CurrentCulture);
                case "U":
                    return BitConverter.ToUInt64(buf, 0).ToString();
                default:
                    // знаковое число расширяется старшим битом
                    var shift = 64 - 8 * bytes.Length;
                    // For the 2 bytes FF FF the shift is 48: 0xFFFF moves to the top bits, and the
                    // arithmetic right shift brings it back as -1.
                    return (BitConverter.ToInt64(buf, 0) << shift >> shift).ToString();
            }
        }
    }
}
