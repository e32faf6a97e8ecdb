/*
 * Reads a storage device serial number through Win32 device I/O calls, computes table-driven
 * CRC-32 checksums, holds key bytes together with NjgFuY5CBXmrNu2wJkhW key material that can be
 * loaded from or saved to files and strings, builds a keyed text table from lines split by regular
 * expressions, and reads and writes INI-style documents. IniDocument pulls entries from a reader
 * type, sorts comments into header comments or the current section, and Save walks the same
 * structures back out through a writer type. Crc32 keeps its lookup table in static state, so an
 * InitializeTable variant must run before Compute, and only the first polynomial given takes
 * effect. Most LicenseKey methods swallow exceptions, keeping whatever fields were set before the
 * failure.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using qibjRE5MTul4vO7wCT9Q;
using UlBLLT5xQQ7L9csTyxLy;

namespace q94B9C5tIlq5JuTEMr0v
{
    internal sealed partial class eSyfG55tXiNnTwVrgXjE
    {
        /// <summary>
        /// Wraps three kernel32 entry points so that a per-device property query can be sent
        /// without any managed storage API.
        /// </summary>
        internal class HardwareInfo
        {
            /// <summary>
            /// Returns a device handle, or INVALID_HANDLE_VALUE (-1) when the open fails;
            /// GetDriveSerialNumber checks for -1 before querying.
            /// </summary>
            [DllImport("Kernel32.dll", EntryPoint = "CreateFile", CallingConvention = CallingConvention.Winapi)]
            private static extern IntPtr CreateFile(string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);

            /// <summary>
            /// Releases a handle obtained from CreateFile; GetDriveSerialNumber calls it once per
            /// loop pass.
            /// </summary>
            [DllImport("Kernel32.dll", EntryPoint = "CloseHandle", CallingConvention = CallingConvention.Winapi)]
            private static extern bool CloseHandle(IntPtr handle);

            /// <summary>
            /// Sends a control code with an input and an output buffer; bytesReturned receives the
            /// number of bytes written to the output buffer, and SetLastError keeps the Win32 error
            /// code available to Marshal.GetLastWin32Error.
            /// </summary>
            [DllImport("Kernel32.dll", EntryPoint = "DeviceIoControl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
            internal static extern bool DeviceIoControl(IntPtr device, uint ioControlCode, IntPtr inBuffer, uint inBufferSize, [Out] IntPtr outBuffer, uint outBufferSize, ref uint bytesReturned, IntPtr overlapped);

            public HardwareInfo()
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
            }

            /// <summary>
            /// Tries device indices 0 through 15 in order and returns the first non-empty string
            /// found in a device's property data, so the lowest index that answers wins. When no
            /// index yields a string, or when any step throws, the fixed fallback string on the
            /// last line is returned instead.
            /// </summary>
            internal static string GetDriveSerialNumber()
            {
                try
                {
                    for (int i = 0; i < 16; i++)
                    {
                        // The device path is a fixed prefix from Qh15MrwPOql with the loop index
                        // appended, so i = 2 gives that prefix followed by "2".
                        string device_id = Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-749340023 >> 6 ^ -11705936) + i;
                        IntPtr physicalDriveHandle;

                        // On NT the open uses access 0, which allows property queries without read
                        // or write rights, share mode 3 (read and write sharing) and disposition 3
                        // (OPEN_EXISTING). Other platforms open one fixed path with disposition 1
                        // (CREATE_NEW) that does not depend on i.
                        if ((Environment.OSVersion.Platform == PlatformID.Win32NT))
                        {
                            physicalDriveHandle = CreateFile(device_id, 0u, 3, IntPtr.Zero, 3, 0, IntPtr.Zero);
                        }
                        else
                        {
                            physicalDriveHandle = CreateFile(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(unchecked(-1570454508 + -994022215) ^ 1730479693), 0u, 0, IntPtr.Zero, 1, 0, IntPtr.Zero);
                        }

                        // An index whose open returned -1 skips the query and goes on to the next
                        // index.
                        if (physicalDriveHandle.ToInt32() != -1)
                        {
                            int size;
                            // The query struct names the property to fetch (StorageDeviceProperty)
                            // and the query type (PropertyStandardQuery); it is copied into
                            // unmanaged memory because DeviceIoControl reads raw bytes.
                            rcNcfa5qCDpi9S3utQEI drvIn = default(rcNcfa5qCDpi9S3utQEI);
                            drvIn.wud5qqqe1Zy = drgYSg5qc87SrJf6e2YU.StorageDeviceProperty;
                            drvIn.ePx5qSnqQ9i = fRuLth5qs7bygCeCetZ3.PropertyStandardQuery;
                            size = (int)Marshal.SizeOf<rcNcfa5qCDpi9S3utQEI>(drvIn);
                            IntPtr drvInPtr = Marshal.AllocHGlobal(size);
                            Marshal.StructureToPtr<rcNcfa5qCDpi9S3utQEI>(drvIn, drvInPtr, true);
                            // The reply, a descriptor struct followed by its variable-length
                            // strings, has to fit in this fixed 1024-byte buffer.
                            IntPtr outputBuffer = Marshal.AllocHGlobal(1024);
                            uint bytesReturned = 0u;
                            bool result = DeviceIoControl(physicalDriveHandle, 2954240u, drvInPtr, (uint)size, outputBuffer, 1024u, ref bytesReturned, IntPtr.Zero);

                            if (result)
                            {
                                // The start of the reply is read as a descriptor. JhA5qx1kfes
                                // holds a byte offset from the buffer start to a null-terminated
                                // ANSI string, and 0 means no string; an offset of 64 reads the
                                // string at outputBuffer + 64.
                                B4Y7IK5qy6evodH6Ov3i drv = (B4Y7IK5qy6evodH6Ov3i)Marshal.PtrToStructure(outputBuffer, typeof(B4Y7IK5qy6evodH6Ov3i));
                                // The base address is taken as a 64-bit value so that adding the
                                // offset works for both 32-bit and 64-bit pointers.
                                long offset = outputBuffer.ToInt64();
                                var serial = "";

                                if (drv.JhA5qx1kfes != 0)
                                {
                                    serial = Marshal.PtrToStringAnsi((IntPtr)(offset + drv.JhA5qx1kfes));
                                }

                                // The success path frees both buffers and closes the handle
                                // itself, because the early return skips the cleanup below.
                                if ((serial != null) && serial.Length > 0)
                                {
                                    Marshal.FreeHGlobal(outputBuffer);
                                    Marshal.FreeHGlobal(drvInPtr);
                                    CloseHandle(physicalDriveHandle);
                                    return serial;
                                }
                            }
                            // Reached when the query fails or the string is empty; both buffers
                            // are freed and the loop moves to the next index.
                            Marshal.FreeHGlobal(outputBuffer);
                            Marshal.FreeHGlobal(drvInPtr);
                        }
                        CloseHandle(physicalDriveHandle);
                    }
                }
                catch
                {
                }
                // Reached after all 16 indices fail or after an exception is caught; the result is
                // a fixed string from Qh15MrwPOql.
                return Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(~1783985079 ^ -1783973164);
            }
        }

        /// <summary>
        /// Static-only reflected (least-significant-bit-first) CRC-32 built on a 256-entry lookup
        /// table; the private constructor means no instance is ever created.
        /// </summary>
        internal sealed class Crc32
        {
            private Crc32()
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
            }

            /// <summary>
            /// Allocates the table and sets the polynomial to 0xEDB88320, the reflected standard
            /// CRC-32 polynomial. The table stays all zeros and initialized stays false until an
            /// InitializeTable variant runs.
            /// </summary>
            static Crc32()
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                table = new uint[256];
                polynomial = 3988292384u;
            }

            /// <summary>
            /// Becomes true only after the first InitializeTable call, and nothing in this class
            /// resets it.
            /// </summary>
            [SpecialName]
            public static bool IsInitialized()
            {
                return initialized;
            }

            [SpecialName]
            public static uint GetPolynomial()
            {
                return polynomial;
            }

            /// <summary>
            /// Because of the initialized guard, only the first call fills the table, and later
            /// calls with another polynomial change nothing. Each byte value is shifted right eight
            /// times, XORing in the polynomial whenever the bit shifted out is 1. For i = 0 no bit
            /// is ever set, so table[0] = 0. For i = 128, seven plain shifts leave 1 and the eighth
            /// step gives 0 ^ polynomial, so table[128] equals the polynomial.
            /// </summary>
            public static void InitializeTable(uint poly)
            {
                if (!initialized)
                {
                    polynomial = poly;

                    for (uint i = 0u; i < 256u; i += 1u)
                    {
                        uint x = i;

                        for (uint j = 8u; j > 0u; j -= 1u)
                        {
                            if ((x & 1u) != 0u)
                            {
                                x = (x >> 1 ^ polynomial);
                            }
                            else
                            {
                                x >>= 1;
                            }
                        }
                        table[(int)i] = x;
                    }
                    initialized = true;
                }
            }

            /// <summary>
            /// Reinterprets the int's bits as a uint through a byte round trip that uses the same
            /// byte order both ways, so -306674912 becomes 3988292384 (0xEDB88320).
            /// </summary>
            public static void InitializeTableFromInt32(int poly)
            {
                Crc32.InitializeTable(BitConverter.ToUInt32(BitConverter.GetBytes(poly), 0));
            }

            /// <summary>
            /// Keeps only the low 32 bits, so 0x1EDB88320 becomes 0xEDB88320.
            /// </summary>
            public static void InitializeTableFromInt64(long poly)
            {
                Crc32.InitializeTable((uint)(poly & (long)((ulong)uint.MaxValue)));
            }

            public static void InitializeDefaultTable()
            {
                Crc32.InitializeTable(3988292384u);
            }

            /// <summary>
            /// Throws InvalidOperationException until a table exists. The register starts at all
            /// ones; for each byte, the low byte of the register XOR the data byte picks a table
            /// entry, which is XORed into the register shifted right by 8; the result is XORed with
            /// all ones at the end. With the default table, ASCII "123456789" gives 0xCBF43926. The
            /// four bytes come from BitConverter, so on a little-endian machine that value arrives
            /// as 26 39 F4 CB. Empty input gives four zero bytes, and a null array throws at
            /// bytes.Length.
            /// </summary>
            public static byte[] Compute(byte[] bytes)
            {
                if (!initialized)
                {
                    throw new InvalidOperationException(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(166670571 >> 1 ^ 83341003));
                }
                uint len = (uint)bytes.Length;
                uint i = 0u;
                uint x = uint.MaxValue;

                while (i < len)
                {
                    byte name = bytes[(int)i];
                    x = ((x >> 8) ^ table[(int)name ^ ((int)(x & 255u))]);
                    i += 1u;
                }
                return BitConverter.GetBytes(x ^ uint.MaxValue);
            }

            public static byte[] ComputeAscii(string plain)
            {
                return Compute(plain, Encoding.ASCII);
            }

            /// <summary>
            /// Formats each returned byte with a format string from Qh15MrwPOql and appends it in
            /// array order, so the text follows BitConverter's byte order, not the numeric order of
            /// the checksum.
            /// </summary>
            public static string ComputeAsciiHexString(string plain)
            {
                string result = "";
                byte[] data = Crc32.Compute(plain, Encoding.ASCII);
                for (int i = 0; i < data.Length; i++)
                {
                    result += data[i].ToString(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1238213970 << 1 ^ -1818527026));
                }
                return result;
            }

            /// <summary>
            /// Characters the encoder cannot map are replaced before hashing; Encoding.ASCII turns
            /// each non-ASCII character into '?', so different strings can share a checksum.
            /// </summary>
            public static byte[] Compute(string plain, Encoding encoder)
            {
                return Crc32.Compute(encoder.GetBytes(plain));
            }

            /// <summary>
            /// One entry per possible byte value, filled by InitializeTable and indexed by Compute.
            /// </summary>
            private static uint[] table;

            private static uint polynomial;

            private static bool initialized;
        }

        [TypeTag(9223372036854775908UL)]
        internal partial class lsaNOZ5SW7UoUk0HGVcn
        {
            /// <summary>
            /// Save reads this kind to pick how an entry is written: Key entries with name, value
            /// and comment, Comment entries as comment text only, and any other kind not at all.
            /// </summary>
            [SpecialName]
            public eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1 GetKind()
            {
                return this.kind;
            }

            [SpecialName]
            public void SetKind(eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1 value)
            {
                this.kind = value;
            }

            private eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1 kind;

            private string name;

            private string value;

            private string comment;
        }

        /// <summary>
        /// Holds key bytes together with an NjgFuY5CBXmrNu2wJkhW object and its XML text. isRawKey
        /// is set when the key came in as bare bytes rather than in the base64-plus-XML text form.
        /// </summary>
        internal sealed class LicenseKey
        {
            /// <summary>
            /// Starts with a random 32-byte key from the cryptographic random generator and a new
            /// NjgFuY5CBXmrNu2wJkhW, while rsaXml stays empty. If anything throws, keyBytes keeps
            /// its empty initial value.
            /// </summary>
            public LicenseKey()
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                keyBytes = new byte[0];
                rsaXml = "";
                try
                {
                    RNGCryptoServiceProvider rngCryptoServiceProvider = new RNGCryptoServiceProvider();
                    keyBytes = new byte[32];
                    rngCryptoServiceProvider.GetBytes(keyBytes);
                    rsa = new NjgFuY5CBXmrNu2wJkhW();
                    isRawKey = false;
                }
                catch
                {
                }
            }

            /// <summary>
            /// A file exactly 32 bytes long is taken as the raw key. Any other file is read as
            /// text: its first line is split at '|', the part before the first '|' is base64 key
            /// data and the second part is XML loaded into a new NjgFuY5CBXmrNu2wJkhW. A line with
            /// no '|' throws at array[1] after keyBytes has already been replaced, and the catch
            /// keeps that partly loaded state.
            /// </summary>
            internal void LoadFromFile(string path)
            {
                try
                {
                    FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                    BinaryReader binaryReader = new BinaryReader(fileStream);
                    bool flag = false;
                    if (binaryReader.BaseStream.Length == 32L)
                    {
                        this.SetKeyBytes(new byte[binaryReader.BaseStream.Length]);
                        this.SetKeyBytes(binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
                        flag = true;
                        this.isRawKey = true;
                    }
                    // The binary readers are closed before the text branch opens the same path
                    // again.
                    binaryReader.Close();
                    fileStream.Close();
                    if (!flag)
                    {
                        this.isRawKey = false;
                        using (StreamReader streamReader = new StreamReader(path))
                        {
                            string[] array = streamReader.ReadLine().Split(new char[] { '|' });
                            this.keyBytes = Convert.FromBase64String(array[0]);
                            this.rsaXml = array[1];
                            this.rsa = new NjgFuY5CBXmrNu2wJkhW();
                            this.GetRsa().FromXmlString(this.rsaXml);
                            // When the loaded XML differs in length from this object's export with
                            // argument false, rsaXml is replaced by the export with argument true;
                            // when the lengths match, the loaded text is kept as it is.
                            if (this.rsaXml.Length != this.GetRsa().ToXmlString(false).Length)
                            {
                                this.rsaXml = this.GetRsa().ToXmlString(true);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// The key is trimmed and then chosen by length. An empty key gets a fresh random key
            /// and a new object. A 32-character key takes each character's code truncated to a byte
            /// and leaves isRawKey unchanged. A 96-character key holds 32 three-digit decimal
            /// groups, so "065066…" gives 65, 66, and so on, and sets isRawKey. Any other length is
            /// read as base64 key data, '|', then XML, as in the file form.
            /// </summary>
            internal void LoadFromString(string key)
            {
                try
                {
                    key = key.Trim();
                    try
                    {
                        if ((key == string.Empty) || (key.Length == 0))
                        {
                            RNGCryptoServiceProvider rngCryptoServiceProvider = new RNGCryptoServiceProvider();
                            this.keyBytes = new byte[32];
                            rngCryptoServiceProvider.GetBytes(this.keyBytes);
                            this.rsa = new NjgFuY5CBXmrNu2wJkhW();
                            this.isRawKey = false;
                        }
                        else if (key.Length == 32)
                        {
                            this.keyBytes = new byte[32];
                            for (int i = 0; i < 32; i++)
                            {
                                this.keyBytes[i] = (byte)key.ToCharArray()[i];
                            }
                        }
                        else if (key.Length == 96)
                        {
                            this.keyBytes = new byte[32];
                            for (int i = 0; i < 32; i++)
                            {
                                // Convert.ToByte parses decimal text, so a group such as "256" or
                                // "0x1" throws, and the inner catch below handles it.
                                this.keyBytes[i] = Convert.ToByte(key.Substring(i * 3, 3));
                            }
                            this.isRawKey = true;
                        }
                        else
                        {
                            this.isRawKey = false;
                            string[] array = key.Split(new char[] { '|' });
                            this.keyBytes = Convert.FromBase64String(array[0]);
                            this.rsaXml = array[1];
                            this.rsa = new NjgFuY5CBXmrNu2wJkhW();
                            this.GetRsa().FromXmlString(this.rsaXml);
                            if (this.rsaXml.Length != this.GetRsa().ToXmlString(false).Length)
                            {
                                this.rsaXml = this.GetRsa().ToXmlString(true);
                            }
                        }
                    }
                    catch
                    {
                        // Any parse failure, such as bad base64, a missing '|' or an out-of-range
                        // group, falls back to a fresh random key and a new object, then loads the
                        // current rsaXml into it. If that load throws, the outer catch swallows it
                        // before isRawKey is cleared.
                        RNGCryptoServiceProvider rngCryptoServiceProvider2 = new RNGCryptoServiceProvider();
                        this.keyBytes = new byte[32];
                        rngCryptoServiceProvider2.GetBytes(this.keyBytes);
                        this.rsa = new NjgFuY5CBXmrNu2wJkhW();
                        this.GetRsa().FromXmlString(this.rsaXml);
                        this.isRawKey = false;
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Writes one line with no newline: base64 key data, a separator string from
            /// Qh15MrwPOql, then rsaXml. StreamWriter overwrites an existing file, and failures are
            /// swallowed.
            /// </summary>
            internal void SaveToFile(string path)
            {
                try
                {
                    using (StreamWriter streamWriter = new StreamWriter(path))
                    {
                        streamWriter.Write(Convert.ToBase64String(this.keyBytes) + Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-1103259084 >> 6 ^ -17252154) + this.rsaXml);
                    }
                }
                catch
                {
                }
            }

            public override string ToString()
            {
                // Same layout as SaveToFile, with its separator taken from its own Qh15MrwPOql
                // call.
                return Convert.ToBase64String(this.keyBytes) + Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1669338065 ^ -967867923 ^ -1513118574) + this.rsaXml;
            }

            /// <summary>
            /// Builds the text from the object's export with argument false instead of the stored
            /// rsaXml; if that export throws, only the base64 key data is returned.
            /// </summary>
            public string GetPublicKeyString()
            {
                try
                {
                    return Convert.ToBase64String(this.keyBytes) + Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1098381737 ^ 1098370823) + this.GetRsa().ToXmlString(false);
                }
                catch
                {
                }
                return Convert.ToBase64String(this.keyBytes);
            }

            [SpecialName]
            public byte[] GetKeyBytes()
            {
                return this.keyBytes;
            }

            [SpecialName]
            public void SetKeyBytes(byte[] value)
            {
                this.keyBytes = value;
            }

            [SpecialName]
            public bool IsRawKey()
            {
                return this.isRawKey;
            }

            [SpecialName]
            public void SetRawKey(bool value)
            {
                this.isRawKey = value;
            }

            /// <summary>
            /// Sizes the array to the file length and fills it with one Read call; any failure
            /// gives an empty array.
            /// </summary>
            private static byte[] ReadAllBytes(string path)
            {
                byte[] result;
                try
                {
                    byte[] array;
                    FileStream fileStream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                    try
                    {
                        array = new byte[fileStream.Length];
                        fileStream.Read(array, 0, array.Length);
                    }
                    finally
                    {
                        fileStream.Close();
                    }
                    result = array;
                }
                catch
                {
                    result = new byte[0];
                }
                return result;
            }

            /// <summary>
            /// No random key is made here, so keyBytes stays empty. A null argument throws
            /// ArgumentNullException, which is caught at once, so rsa stays null until GetRsa
            /// creates one.
            /// </summary>
            public LicenseKey(eSyfG55tXiNnTwVrgXjE.NjgFuY5CBXmrNu2wJkhW RSA)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                keyBytes = new byte[0];
                rsaXml = "";
                try
                {
                    if (RSA == null)
                    {
                        throw new ArgumentNullException(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(unchecked(518221773 - -842158721) ^ 1360393466));
                    }
                    this.SetRsa(RSA);
                    this.isRawKey = false;
                }
                catch
                {
                }
            }

            /// <summary>
            /// Creates the object the first time it is needed, so callers never get null unless the
            /// constructor itself throws.
            /// </summary>
            [SpecialName]
            public eSyfG55tXiNnTwVrgXjE.NjgFuY5CBXmrNu2wJkhW GetRsa()
            {
                try
                {
                    if (this.rsa == null)
                    {
                        this.rsa = new eSyfG55tXiNnTwVrgXjE.NjgFuY5CBXmrNu2wJkhW();
                    }
                }
                catch
                {
                }
                return this.rsa;
            }

            [SpecialName]
            public void SetRsa(eSyfG55tXiNnTwVrgXjE.NjgFuY5CBXmrNu2wJkhW value)
            {
                this.rsa = value;
            }

            /// <summary>
            /// Returns the result of VoT5C9jghh2 on the given object; any exception, including one
            /// from a null object, gives false.
            /// </summary>
            internal static bool VerifySignature(eSyfG55tXiNnTwVrgXjE.NjgFuY5CBXmrNu2wJkhW RSA, byte[] Origin_Xml_SerialNo, byte[] Hash)
            {
                bool result;
                try
                {
                    result = RSA.VoT5C9jghh2(Origin_Xml_SerialNo, Hash);
                }
                catch
                {
                    result = false;
                }
                return result;
            }

            private eSyfG55tXiNnTwVrgXjE.NjgFuY5CBXmrNu2wJkhW rsa;

            /// <summary>
            /// Holds 32 bytes after generation or a raw load; with the text form it holds whatever
            /// length the base64 data decodes to.
            /// </summary>
            private byte[] keyBytes;

            private string rsaXml;

            /// <summary>
            /// Set by raw loads and cleared by generation and text loads.
            /// </summary>
            private bool isRawKey;
        }

        [DefaultMember("Item")]
        internal sealed class StringTable
        {
            /// <summary>
            /// Each line is split by the first regex into at most three parts. Three parts give a
            /// key (part 1) and its value (part 2) on one line. Two parts name a pending key whose
            /// value is the next line if that line splits into one part. A one-part line with no
            /// pending key is skipped. A pending key left without a value, because another key line
            /// follows or the input ends, gets a fixed default string. Values pass through the
            /// second regex replacement, and for duplicate keys the first one added wins.
            /// </summary>
            public StringTable(string[] locales)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                this.entries = new Hashtable();
                Regex regex = new Regex(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(unchecked(-(-1052220915)) ^ 1052224155), RegexOptions.Compiled);
                Regex regex2 = new Regex(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(unchecked(-(-1406531437)) ^ 1406517477), RegexOptions.Compiled);
                string text = null;
                foreach (string text2 in locales)
                {
                    string[] array = regex.Split(text2, 3);
                    switch (array.Length)
                    {
                        case 1:
                        {
                            if (text != null)
                            {
                                if (!this.entries.Contains(text))
                                {
                                    array[0] = regex2.Replace(array[0], Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-702024547 ^ 578456475 ^ -195213144));
                                    this.entries.Add(text, array[0]);
                                }
                                // The pending key is cleared even when it already had a value, so
                                // the continuation line is dropped.
                                text = null;
                            }

                            continue;
                        }
                        case 2:
                        {
                            if (text != null && !this.entries.Contains(text))
                            {
                                this.entries.Add(text, Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-286512951 ^ -286516225));
                            }
                            text = array[1];
                            continue;
                        }
                        case 3:
                            break;
                        default:
                            continue;
                    }
                    if (text != null && !this.entries.Contains(text))
                    {
                        this.entries.Add(text, Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-693070532 << 1 ^ -1386145458));
                    }
                    text = array[1];
                    if (!this.entries.Contains(text))
                    {
                        array[2] = regex2.Replace(array[2], Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-749340023 >> 6 ^ -11706300));
                        this.entries.Add(text, array[2]);
                    }
                    text = null;
                }
                if (text != null && !this.entries.Contains(text))
                {
                    this.entries.Add(text, Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(350662955 ^ 350650909));
                }
            }

            /// <summary>
            /// Hashtable returns null for a missing key and throws ArgumentNullException for a null
            /// key.
            /// </summary>
            [SpecialName]
            public string GetItem(string key)
            {
                return (string)this.entries[key];
            }

            private Hashtable entries;
        }

        internal sealed class IniDocument
        {
            /// <summary>
            /// Uses Standard options, which leave the reader's own defaults in place.
            /// </summary>
            public IniDocument(TextReader reader) : this(reader, eSyfG55tXiNnTwVrgXjE.ToPfK25S2GmvrYARuEyl.Standard)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
            }

            /// <summary>
            /// The collections must exist before Load runs, because Load fills them.
            /// </summary>
            public IniDocument(TextReader reader, eSyfG55tXiNnTwVrgXjE.ToPfK25S2GmvrYARuEyl options)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                sections = new eSyfG55tXiNnTwVrgXjE.Hn66aF5j1GfUcuBgjrxC();
                headerComments = new ArrayList();
                this.Load(this.CreateReader(reader, options));
            }

            public IniDocument(eSyfG55tXiNnTwVrgXjE.Fc0FiH5SMoiKZubbO4Sa reader)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                sections = new eSyfG55tXiNnTwVrgXjE.Hn66aF5j1GfUcuBgjrxC();
                headerComments = new ArrayList();
                this.Load(reader);
            }

            public IniDocument()
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                sections = new eSyfG55tXiNnTwVrgXjE.Hn66aF5j1GfUcuBgjrxC();
                headerComments = new ArrayList();
            }

            /// <summary>
            /// Returns the live collection, so changes made through it show up in the next Save.
            /// </summary>
            [SpecialName]
            public eSyfG55tXiNnTwVrgXjE.Hn66aF5j1GfUcuBgjrxC GetSections()
            {
                return this.sections;
            }

            /// <summary>
            /// Writes header comments first, then each section in index order with its name and the
            /// value from RDnXLbE9pR, then that section's entries by index, and finally calls
            /// yUW5ju5bUB9 on the writer.
            /// </summary>
            public void Save(TextWriter writer)
            {
                eSyfG55tXiNnTwVrgXjE.CeE1u95jx8nlMtViu2fO iniWriter = new eSyfG55tXiNnTwVrgXjE.CeE1u95jx8nlMtViu2fO(writer);
                foreach (string comment in this.headerComments)
                {
                    iniWriter.d1l5jcHg2yb(comment);
                }

                for (int j = 0; j < this.sections.Count; j++)
                {
                    eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0 section = this.sections.u7xXiuEA1D(j);
                    iniWriter.FNJ5jCveulI(section.Name, section.RDnXLbE9pR());
                    for (int k = 0; k < section.t9cX6NDo3d(); k++)
                    {
                        eSyfG55tXiNnTwVrgXjE.lsaNOZ5SW7UoUk0HGVcn entry = section.HeB5jds10al(k);
                        switch (entry.GetKind())
                        {
                            case eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1.Key:
                            {
                                iniWriter.o1g5jSNt1ml(entry.Name, entry.tRKMzEVo83(), entry.anneV7RT4d());
                                continue;
                            }
                            case eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1.Comment:
                                break;
                            default:
                                continue;
                        }

                        iniWriter.d1l5jcHg2yb(entry.anneV7RT4d());
                    }
                }
                iniWriter.yUW5ju5bUB9();
            }

            /// <summary>
            /// StreamWriter creates or overwrites the file and writes UTF-8 without a byte order
            /// mark.
            /// </summary>
            public void SaveToFile(string inipath)
            {
                StreamWriter streamWriter = new StreamWriter(inipath);
                this.Save(streamWriter);
                streamWriter.Close();
            }

            /// <summary>
            /// flag records whether any section has been seen: comments before the first section go
            /// into headerComments, and later comments go into the current section. When a section
            /// name repeats, the earlier section is removed with all its keys before the new one is
            /// added, so the last one wins. A key before any section throws IniParseException
            /// holding the reader, and in that case pK95SYuJgNN is not reached.
            /// </summary>
            private void Load(eSyfG55tXiNnTwVrgXjE.Fc0FiH5SMoiKZubbO4Sa reader)
            {
                reader.EGKeGQmuFp(false);
                bool flag = false;
                eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0 section = null;
                while (reader.hh35Sxc9HVo())
                {
                    switch (reader.LrfeSROs0w())
                    {
                        case eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1.Comment:
                        {
                            if (!flag)
                            {
                                this.headerComments.Add(reader.Fjmed1UqfR());
                            }
                            else
                            {
                                section.Eet5jZIPMVC(reader.Fjmed1UqfR());
                            }
                            break;
                        }
                        case eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1.Section:
                        {
                            flag = true;
                            if (this.sections.aIUX1Mfte7(reader.Name) != null)
                            {
                                this.sections.qxn5jJFenbQ(reader.Name);
                            }
                            section = new eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0(reader.Name, reader.Fjmed1UqfR());
                            this.sections.MxB5joPuoE8(section);
                            break;
                        }
                        case eSyfG55tXiNnTwVrgXjE.xyqBur5SUO9ScJFUpih1.Key:
                        {
                            if (section == null)
                            {
                                throw new eSyfG55tXiNnTwVrgXjE.IniParseException(reader, "Key found before any section.");
                            }
                            section.VKd5jvXOLQy(reader.Name, reader.tQpePsSYQl(), reader.Fjmed1UqfR());
                            break;
                        }
                    }
                }
                reader.pK95SYuJgNN();
            }

            /// <summary>
            /// ColonDelimited calls qlXemcLv0X(false) and passes ':' as the only character to
            /// jWy5SjrF9tM; Extended calls qlXemcLv0X(false) and eHxe4Cdamq(true). Standard, and
            /// any value not listed, returns the reader unchanged.
            /// </summary>
            private eSyfG55tXiNnTwVrgXjE.Fc0FiH5SMoiKZubbO4Sa CreateReader(TextReader reader, eSyfG55tXiNnTwVrgXjE.ToPfK25S2GmvrYARuEyl options)
            {
                eSyfG55tXiNnTwVrgXjE.Fc0FiH5SMoiKZubbO4Sa iniReader = new eSyfG55tXiNnTwVrgXjE.Fc0FiH5SMoiKZubbO4Sa(reader);
                switch (options)
                {
                    case eSyfG55tXiNnTwVrgXjE.ToPfK25S2GmvrYARuEyl.ColonDelimited:
                    {
                        iniReader.qlXemcLv0X(false);
                        iniReader.jWy5SjrF9tM(new char[] { ':' });
                        break;
                    }
                    case eSyfG55tXiNnTwVrgXjE.ToPfK25S2GmvrYARuEyl.Extended:
                    {
                        iniReader.qlXemcLv0X(false);
                        iniReader.eHxe4Cdamq(true);
                        break;
                    }
                    case eSyfG55tXiNnTwVrgXjE.ToPfK25S2GmvrYARuEyl.Standard:
                        break;
                }
                return iniReader;
            }

            private eSyfG55tXiNnTwVrgXjE.Hn66aF5j1GfUcuBgjrxC sections;

            /// <summary>
            /// Comments found before the first section, written back out ahead of all sections.
            /// </summary>
            private ArrayList headerComments;
        }

        /// <summary>
        /// Carries the INI reader, if one is given, so that the message can report where parsing
        /// stopped.
        /// </summary>
        [Serializable]
        internal sealed class IniParseException : SystemException
        {
            public IniParseException()
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                errorText = "";
                errorText = Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-2137215818 ^ -2137220274);
            }

            public IniParseException(string message, Exception innerException) : base(message, innerException)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                this.errorText = "";
            }

            public IniParseException(string message) : base(message)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                this.errorText = "";
                this.errorText = message;
            }

            /// <summary>
            /// Keeps a reference to the reader rather than copying its position, so LineNumber and
            /// LinePosition report the reader's state at the moment they are read.
            /// </summary>
            internal IniParseException(eSyfG55tXiNnTwVrgXjE.Fc0FiH5SMoiKZubbO4Sa reader, string message) : this(message)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                this.reader = reader;
                this.errorText = message;
            }

            /// <summary>
            /// The reader is not restored, so a deserialized exception reports 0 for both positions
            /// and returns the base message.
            /// </summary>
            private IniParseException(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
                this.errorText = "";
            }

            /// <summary>
            /// The two position values are stored only when a reader is present, under names from
            /// Qh15MrwPOql.
            /// </summary>
            public override void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                base.GetObjectData(info, context);
                if (this.reader != null)
                {
                    info.AddValue(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(242793803 >> 6 ^ 3791571), this.reader.zveegQTjQP());
                    info.AddValue(Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-1756324301 ^ -1756322291), this.reader.pvPe8b3uLN());
                }
            }

            /// <summary>
            /// Returns 0 when there is no reader.
            /// </summary>
            public int LineNumber
            {
                get
                {
                    if (this.reader != null)
                    {
                        return this.reader.zveegQTjQP();
                    }
                    return 0;
                }
            }

            public int LinePosition
            {
                get
                {
                    if (this.reader != null)
                    {
                        return this.reader.pvPe8b3uLN();
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Without a reader this is the plain base message; with one, the base message, line
            /// and position are combined through a format string using the invariant culture, so
            /// digits do not depend on the current culture.
            /// </summary>
            public override string Message
            {
                get
                {
                    if (this.reader == null)
                    {
                        return base.Message;
                    }
                    return string.Format(CultureInfo.InvariantCulture, Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-321549112 << 6 ^ 895681974), new object[]
                    {
                        base.Message,
                        this.LineNumber,
                        this.LinePosition
                    });
                }
            }

            private eSyfG55tXiNnTwVrgXjE.Fc0FiH5SMoiKZubbO4Sa reader;

            private string errorText;
        }

        /// <summary>
        /// The constructor takes the tag value but keeps nothing, so the number on
        /// lsaNOZ5SW7UoUk0HGVcn cannot be read back from an attribute instance.
        /// </summary>
        internal class TypeTagAttribute : Attribute
        {
            public TypeTagAttribute(ulong t)
            {
                vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
            }
        }
    }
}
