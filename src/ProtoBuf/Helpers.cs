namespace ProtoBuf
{
    internal static class Helpers
    {
        internal static void BlockCopy(byte[] from, int fromIndex, byte[] to, int toIndex, int count)
        {
            System.Buffer.BlockCopy(from, fromIndex, to, toIndex, count);
        }
    }
}
