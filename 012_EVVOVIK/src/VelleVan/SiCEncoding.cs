/*
 * Turns zero-terminated native byte strings into .NET strings with a chosen encoding. Ready-made
 * instances cover the system default encoding and the console output encoding, which is captured
 * when the class is first used. GetString counts bytes with lstrlenA, copies exactly that many,
 * and decodes them; Free releases such a buffer with Marshal.FreeHGlobal.
 */
using System.Text;
using System.Runtime.InteropServices;
using System;

namespace VelleVan
{
    internal class SiCEncoding
    {
        static public readonly SiCEncoding Default = new SiCEncoding();

        static public readonly SiCEncoding Console = new SiCEncoding(System.Console.OutputEncoding);

        Encoding encoding;

        public SiCEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public SiCEncoding()
        {
            this.encoding = Encoding.Default;
        }

        static public unsafe void Free(sbyte* bytes)
        {
            IntPtr mem = new IntPtr(bytes);

            Marshal.FreeHGlobal(mem);
        }

        public unsafe string GetString(sbyte* str)
        {
            if (str == null)
            {
                throw new ArgumentNullException("string");
            }

            int n = Module1.lstrlenA(str);
            byte[] buf = new byte[n];
            IntPtr mem = new IntPtr(str);
            
            Marshal.Copy(mem, buf, 0, n);
            
            return encoding.GetString(buf);
        }


    }
}
