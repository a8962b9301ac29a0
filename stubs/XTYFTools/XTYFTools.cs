// Stand-in for XTYFTools, the maker's utility library, which can't be had here:
// only the members that the program calls, each doing the real work.
using System.Collections.Generic;
using System.Linq;

namespace XTYFTools
{
    public static class S
    {
        /// <summary>
        /// Returns the text for the language index (0 中文, 1 English, the order of the language
        /// combo), or the Chinese text itself where the dictionary has no entry for it.
        /// </summary>
        public static string TranslateByChinses(Dictionary<string, string[]> dictionary, string chinese, int languageIndex)
        {
            string[] texts;
            if (dictionary != null && chinese != null && dictionary.TryGetValue(chinese, out texts) && languageIndex >= 0 && languageIndex < texts.Length)
            {
                return texts[languageIndex];
            }
            return chinese;
        }
    }

    public static class tools
    {
        /// <summary>Removes the DL/T 645 data offset, wrapping.</summary>
        public static byte ByteMinus0x33(byte value)
        {
            return (byte)(value - 0x33);
        }

        /// <summary>Adds the DL/T 645 data offset, wrapping.</summary>
        public static byte BytePlus0x33(byte value)
        {
            return (byte)(value + 0x33);
        }

        /// <summary>The bytes as spaced upper-case hex, for the message log.</summary>
        public static string ByteToStrhex(byte[] data)
        {
            return string.Join(" ", data.Select(b => b.ToString("X2")));
        }

        /// <summary>The byte sum mod 256, the DL/T 645 checksum.</summary>
        public static byte GetSum(List<byte> data)
        {
            int sum = 0;
            foreach (byte b in data)
            {
                sum += b;
            }
            return (byte)sum;
        }

        /// <summary>The Modbus CRC-16 (polynomial 0xA001, start 0xFFFF), low byte first.</summary>
        public static byte[] CRC16(byte[] buffer, int start, int length)
        {
            int crc = 0xFFFF;
            for (int i = start; i < start + length; i++)
            {
                crc ^= buffer[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}
