/*
 * Shares up to 20 reusable buffers of BufferLength bytes across threads, using a fixed slot array
 * where null means an empty slot. GetBuffer claims the first filled slot with an atomic exchange,
 * or allocates a new buffer if none is found. ReleaseBufferToPool puts a standard-size buffer into
 * the first empty slot with compare-exchange and clears the caller's reference. ResizeAndFlushLeft
 * grows a buffer and hands the old one back. Only buffers of exactly BufferLength are pooled, so
 * grown buffers are left to the garbage collector.
 */
namespace ProtoBuf
{
    internal class BufferPool
    {
        internal const int BufferLength = 1024;

        private static readonly object[] pool;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Flush()
        {
			checked
			{
				for (int i = 0; i < BufferPool.pool.Length; i++)
				{
					// Empties every slot, leaving the pooled buffers for garbage collection.
					System.Threading.Interlocked.Exchange(ref BufferPool.pool[i], null);
				}
			}
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private BufferPool()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static byte[] GetBuffer()
		{
			checked
			{
				for (int i = 0; i < BufferPool.pool.Length; i++)
				{
					// Swapping in null claims the slot atomically, so two threads can never
					// receive the same buffer.
					object result = System.Threading.Interlocked.Exchange(ref BufferPool.pool[i], null);
					if (result != null)
					{
						return (byte[])result;
					}
				}
				return new byte[BufferLength];
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResizeAndFlushLeft(ref byte[] buffer, int toFitAtLeastBytes, int copyFromIndex, int copyBytes)
		{
			checked
			{
				// The new size is double the old one, or toFitAtLeastBytes if that is larger. For
				// example, 1024 needing 1500 gives 2048, while 1024 needing 3000 gives 3000.
				int newLength = buffer.Length * 2;
				if (newLength < toFitAtLeastBytes)
				{
					newLength = toFitAtLeastBytes;
				}
				byte[] newBuffer = new byte[newLength];
				if (copyBytes > 0)
				{
					// The live bytes starting at copyFromIndex move to the start of the new
					// buffer, shifting them left.
					Helpers.BlockCopy(buffer, copyFromIndex, newBuffer, 0, copyBytes);
				}
				if (buffer.Length == BufferLength)
				{
					ReleaseBufferToPool(ref buffer);
				}
				buffer = newBuffer;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ReleaseBufferToPool(ref byte[] buffer)
		{
			if (buffer != null)
			{
				if (buffer.Length == BufferLength)
				{
					checked
					{
						for (int i = 0; i < BufferPool.pool.Length; i++)
						{
							if (System.Threading.Interlocked.CompareExchange(ref BufferPool.pool[i], buffer, null) == null)
							{
								// If all 20 slots are full, no slot takes the buffer and it is
								// simply dropped.
								break;
							}
						}
					}
				}
				// The caller's reference is cleared in every case, so it cannot keep writing to a
				// buffer another thread may now be given.
				buffer = null;
			}
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static BufferPool()
		{
			BufferPool.pool = new object[20];
		}
	}
}
