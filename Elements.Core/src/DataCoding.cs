using Elements.Core;
using System;
using System.Collections.Generic;
using System.IO;

namespace Elements.Core
{
    public static class DataCoding
    {
        public static void WriteDeltaCodedSequence(this BinaryWriter writer, IList<UInt64> sequence)
        {
            writer.Write7BitEncoded((UInt64)sequence.Count);
            if (sequence.Count > 0)
            {
                writer.Write7BitEncoded(sequence[0]);
                for (int i = 1; i < sequence.Count; i++)
                {
                    writer.Write7BitEncoded(sequence[i] - sequence[i - 1]);
                }
            }
        }
        public static void ReadDeltaCodedSequence(this BinaryReader reader, IList<UInt64> sequence)
        {
            int count = (int)(reader.Read7BitEncoded());
            if (count > 0)
            {
                sequence.Add(reader.Read7BitEncoded());
                for (int i = 1; i < count; i++)
                {
                    sequence.Add(sequence[i - 1] + reader.Read7BitEncoded());
                }
            }
        }
    }
}
