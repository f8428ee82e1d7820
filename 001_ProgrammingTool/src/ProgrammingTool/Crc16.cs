/*
 * Computes a table-driven reflected CRC-16 with polynomial 0xA001 and a zero start value. The
 * constructor fills the 256-entry table once, and ComputeChecksum then folds each input byte in
 * with one lookup and one shift. buildWriteFileMsg uses the byte form to stamp file payloads.
 */
using System;

namespace ProgrammingTool
{
    /// <summary>
    /// CRC-16-IBM-8005
    /// </summary>
    public class Crc16
    {
        const ushort polynomial = 0xA001;
        private ushort[] table = new ushort[256];

        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = 0;
            for (int i = 0; i < bytes.Length; ++i)
            {
                // The low byte of the running CRC XOR the input byte picks the table entry. For
                // input {0x01} starting from crc 0, this picks table[1] = 0xC0C1, which becomes
                // the result.
                byte index = (byte)(crc ^ bytes[i]);
                crc = (ushort)((crc >> 8) ^ table[index]);
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            ushort crc = ComputeChecksum(bytes);
            // Byte order follows BitConverter.IsLittleEndian, so on little-endian hosts index 0
            // holds the low byte.
            return BitConverter.GetBytes(crc);
        }

        public Crc16()
        {
            
            ushort value;
            ushort temp;
            for (ushort i = 0; i < table.Length; ++i)
            {
                value = 0;
                temp = i;
                for (byte j = 0; j < 8; ++j)
                {
                    // Shifts the index right one bit at a time and XORs in the polynomial when the
                    // outgoing bit is 1; for i = 1, the eight steps give 0xC0C1.
                    if (((value ^ temp) & 0x0001) != 0)
                    {
                        value = (ushort)((value >> 1) ^ polynomial);
                    }
                    else
                    {
                        value >>= 1;
                    }
                    temp >>= 1;
                }
                table[i] = value;
            }
        }
    }
}
