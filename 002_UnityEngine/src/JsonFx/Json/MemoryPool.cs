/*
 * Keeps one lazily created char buffer per thread, with a position and length that Init resets.
 */
namespace JsonFx.Json
{
    static class MemoryPool
    {
        [System.ThreadStatic]
        public static char[] buffer = null;
        [System.ThreadStatic]
        public static int nIndex = 0;
        [System.ThreadStatic]
        public static int nLenght = 1024 * 1024 * 2;
        /// <summary>
        /// Returns the same array on every call from one thread.
        /// </summary>
        public static char[] GetBuffer()
        {
            if (buffer == null)
            {
                buffer = new char[1024 * 1024 * 2];
            }
            return buffer;
        }

        public static void Init()
        {
            if (buffer == null)
            {
                buffer = new char[1024 * 1024 * 2];
            }
            // ThreadStatic initializers run once, so other threads read zero here until Init runs.
            nLenght = 1024 * 1024 * 2;
            nIndex = 0;
        }
    }




}
