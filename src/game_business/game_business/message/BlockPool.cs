/*
 * pop allocates a new array of exactly the requested length; push takes a buffer back and keeps
 * nothing.
 */
namespace Proto
{
    public class BlockPool
    {
        /// <summary>
        /// Rounds up to a power of two, stopping at 2^30: 100 gives 128.
        /// </summary>
        protected int len_to_block(int len)
        {
            int r_v = 1;
            int deep = 0;
            while (r_v < len)
            {
                r_v <<= 1;
                deep++;
                if (deep >= 30)
                    break;
            }
            return r_v;
        }

        public byte[] pop(int need_len)
        {
            int r_v = len_to_block(need_len);
            if (r_v < need_len)
            {
                return new byte[need_len];
            }
            return new byte[need_len];
        }

        public void push(byte[] data) { }
    }
}
