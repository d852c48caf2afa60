/*
 * Computes a bitwise CRC-16 over bytes fed one at a time, most significant bit first, with no
 * reflection and no final XOR. The running value lives in usCRC, so callers create one instance,
 * add data in order, then read GetCRC16. The wider overloads split their value into bytes, lowest
 * byte first, and pass each to the byte overload.
 */
namespace SafetyCRC
{
    internal class CRCCalc
    {
        private ushort usPolynom;
        private ushort usCRC;

        private void init(ushort usStartCRC, ushort usPolynom)
        {
            this.usPolynom = usPolynom;
            this.usCRC = usStartCRC;
        }

        /// <summary>
        /// Without a polynomial argument, the other constructors use 0x1021, and the parameterless
        /// one also starts from 0.
        /// </summary>
        public CRCCalc(ushort usStartCRC, ushort usPolynom)
        {
            this.usPolynom = usPolynom;
            this.usCRC = usStartCRC;
        }

        public CRCCalc(ushort usStartCRC)
        {
            this.usPolynom = 0x1021;
            this.usCRC = usStartCRC;
        }

        public CRCCalc()
        {
            this.usPolynom = 0x1021;
            this.usCRC = 0;
        }

        /// <summary>
        /// Feeds only the low numBytes bytes, lowest first: value 0x1234 with numBytes 2 adds 0x34,
        /// then 0x12. A count above 8 adds zero bytes once the value has shifted out, and 0 adds
        /// nothing.
        /// </summary>
        public void AddCRC16(ulong value, uint numBytes)
        {
            if (0U < numBytes)
            {
                uint l;
                for (l = numBytes; l > 0U; --l)
                {
                    this.AddCRC16((byte)value);
                    value = value >> 8;
                }
            }
        }

        public void AddCRC16(ulong ulLong)
        {
            this.AddCRC16((byte)(ulLong >> 0));
            this.AddCRC16((byte)(ulLong >> 8));
            this.AddCRC16((byte)(ulLong >> 0x10));
            this.AddCRC16((byte)(ulLong >> 0x18));
            this.AddCRC16((byte)(ulLong >> 0x20));
            this.AddCRC16((byte)(ulLong >> 0x28));
            this.AddCRC16((byte)(ulLong >> 0x30));
            this.AddCRC16((byte)(ulLong >> 0x38));
        }

        public void AddCRC16(uint uiInt)
        {
            this.AddCRC16((byte)(uiInt >> 0));
            this.AddCRC16((byte)(uiInt >> 8));
            this.AddCRC16((byte)(uiInt >> 0x10));
            this.AddCRC16((byte)(uiInt >> 0x18));
        }

        public void AddCRC16(ushort usShort)
        {
            this.AddCRC16((byte)(usShort >> 0));
            this.AddCRC16((byte)(usShort >> 8));
        }

        /// <summary>
        /// Each of the 8 rounds compares the CRC's top bit with the byte's current top bit. From 0
        /// with 0x1021, byte 0x01 differs only in the last round, giving 0x1021.
        /// </summary>
        public void AddCRC16(byte ucByte)
        {
            var curCrc = this.usCRC;
            uint numLoops = 0x08;
            do
            {
                if (((curCrc >> 0x0f) & 0x01) != ((ucByte >> 7) & 0x01))
                {
                    // The shift happens in int, and the ushort cast drops the bit shifted out of
                    // the top.
                    curCrc = (ushort)(this.usPolynom ^ (curCrc << 1));
                }
                else
                {
                    curCrc = (ushort)(curCrc << 1);
                }

                ucByte = (byte)(ucByte << 1);
            } while (--numLoops > 0);

            usCRC = curCrc;
        }

        /// <summary>
        /// Reading does not reset the state, so more data can follow.
        /// </summary>
        public ushort GetCRC16()
        {
            return this.usCRC;
        }
    }
}
