/*
 * Builds short numeric codes from sets of four flags, converts byte arrays to and from strings of
 * zero-padded three-digit decimal groups, and reads hardware details through WMI queries. Each
 * BuildCode method takes a string from a static helper in the enclosing class, hashes it with
 * JuJtBA5SBioygTl58Mj2, and joins hash digits and text-byte digits, then keeps the first 20
 * characters. The encode, decode, encrypt and decrypt helpers share one pattern: copy bytes into a
 * MemoryStream, rewind it, and pass it to a fresh eSyfG55tXiNnTwVrgXjE instance, whose codec
 * methods return bytes that are then formatted as digits, base64 or characters. CollectDeviceInfo
 * queries several WMI classes, each inside its own try block, and adds name/value entries to one
 * result object.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using HKoycp5iYuJ2p1C7crCL = WCkogV5iCqhSFGHHwAHL.HKoycp5iYuJ2p1C7crCL;

namespace q94B9C5tIlq5JuTEMr0v
{
    internal sealed partial class eSyfG55tXiNnTwVrgXjE
    {
        internal partial class NyyMXy5YYZ0wbHTijQhW {
            internal static string SharedText;
            internal static bool SharedFlag1;
            internal static bool SharedFlag2;
            internal static bool SharedFlag3;
            internal static bool SharedFlag4;

            private static string cachedText1;
            private static string cachedText2;
            private static ArrayList cachedList1;
            private static ArrayList cachedList2;
            private static bool cachedFlag;

            /// <summary>
            /// Returns a fixed digit string; no input affects the result.
            /// </summary>
            internal static string GetFixedCode()
            {
                return "080907071111041000";
            }

            /// <summary>
            /// Builds a 20-digit code in three steps: get the source string, hash it, then
            /// concatenate the hash bytes followed by the bytes of the source string. Each hash
            /// byte here uses the "00" format, so its width varies: 7 gives "07" and 200 gives
            /// "200". The B and C variants use "000", where 7 gives "007".
            /// </summary>
            internal static string BuildCodeA(
                bool flag1, bool flag2, bool flag3, bool flag4)
            {
                
                string code = eSyfG55tXiNnTwVrgXjE.y0r5t1jwoIM(flag1, flag2, flag3, flag4);
                byte[] codeBytes = eSyfG55tXiNnTwVrgXjE.tfl5tyWLuYD(code);
                // G9O5S9Feral is called on the hashing helper before every M1i5SXfyp2a call in
                // these builders, so keep the two calls in this order.
                eSyfG55tXiNnTwVrgXjE.JuJtBA5SBioygTl58Mj2.G9O5S9Feral();
                byte[] hashBytes = eSyfG55tXiNnTwVrgXjE.JuJtBA5SBioygTl58Mj2.M1i5SXfyp2a(code);
                code = "";
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    code = code + hashBytes[i].ToString("00");
                }
                for (int i = 0; i < codeBytes.Length; i++)
                {
                    code = code + codeBytes[i].ToString("000");
                }
                // Substring(0, 20) throws ArgumentOutOfRangeException when the combined digits are
                // shorter than 20 characters, which happens when the hash and the source string
                // are both short.
                code = code.Substring(0, 20);
                // Joins the five 4-character groups with empty separators, so the value is the
                // same 20-character string as before.
                code = code.Substring(0, 4) + "" + code.Substring(4, 4) + "" + code.Substring(8, 4) + "" + code.Substring(12, 4) + "" + code.Substring(16, 4);
                return code;
            }

            /// <summary>
            /// Matches BuildCodeA except for the source helper (mpM5toHYMox) and the fixed
            /// three-digit width for hash bytes. For example, hash bytes {5, 130} give "005130"
            /// here but "05130" in BuildCodeA.
            /// </summary>
            internal static string BuildCodeB(
                bool flag1, bool flag2, bool flag3, bool flag4)
            {
                
                string code = eSyfG55tXiNnTwVrgXjE.mpM5toHYMox(flag1, flag2, flag3, flag4);
                byte[] codeBytes = eSyfG55tXiNnTwVrgXjE.tfl5tyWLuYD(code);
                eSyfG55tXiNnTwVrgXjE.JuJtBA5SBioygTl58Mj2.G9O5S9Feral();
                byte[] hashBytes = eSyfG55tXiNnTwVrgXjE.JuJtBA5SBioygTl58Mj2.M1i5SXfyp2a(code);
                code = "";
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    code = code + hashBytes[i].ToString("000");
                }
                for (int i = 0; i < codeBytes.Length; i++)
                {
                    code = code + codeBytes[i].ToString("000");
                }
                code = code.Substring(0, 20);
                code = code.Substring(0, 4) + "" + code.Substring(4, 4) + "" + code.Substring(8, 4) + "" + code.Substring(12, 4) + "" + code.Substring(16, 4);
                return code;
            }

            /// <summary>
            /// Same pipeline as BuildCodeB, with JaK5tJYb8gn as the source of the string that is
            /// hashed and converted to digits.
            /// </summary>
            internal static string BuildCodeC(
                bool flag1, bool flag2, bool flag3, bool flag4)
            {
                
                string code = eSyfG55tXiNnTwVrgXjE.JaK5tJYb8gn(flag1, flag2, flag3, flag4);
                byte[] codeBytes = eSyfG55tXiNnTwVrgXjE.tfl5tyWLuYD(code);
                eSyfG55tXiNnTwVrgXjE.JuJtBA5SBioygTl58Mj2.G9O5S9Feral();
                byte[] hashBytes = eSyfG55tXiNnTwVrgXjE.JuJtBA5SBioygTl58Mj2.M1i5SXfyp2a(code);
                code = "";
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    code = code + hashBytes[i].ToString("000");
                }
                for (int i = 0; i < codeBytes.Length; i++)
                {
                    code = code + codeBytes[i].ToString("000");
                }
                code = code.Substring(0, 20);
                code = code.Substring(0, 4) + "" + code.Substring(4, 4) + "" + code.Substring(8, 4) + "" + code.Substring(12, 4) + "" + code.Substring(16, 4);
                return code;
            }

            /// <summary>
            /// Returns the helper's result without hashing or trimming, unlike the BuildCode
            /// methods.
            /// </summary>
            internal static string GetCodeD(bool flag1, bool flag2, bool flag3, bool flag4)
            {
                return eSyfG55tXiNnTwVrgXjE.V0c5tUrSKOF(flag1, flag2, flag3, flag4);
            }

            internal static string GetCodeE(
                bool flag1, bool flag2, bool flag3, bool flag4)
            {
                return eSyfG55tXiNnTwVrgXjE.EFN5tMumtQC(flag1, flag2, flag3, flag4);
            }

            internal static string GetCodeF(
                bool flag1, bool flag2, bool flag3, bool flag4)
            {
                return eSyfG55tXiNnTwVrgXjE.Dhh5txlXwe4(flag1, flag2, flag3, flag4);
            }

            internal static string GetCodeG(
                bool flag1, bool flag2, bool flag3, bool flag4)
            {
                return eSyfG55tXiNnTwVrgXjE.R7h5tu6LrAP(flag1, flag2, flag3, flag4);
            }

            /// <summary>
            /// The parameterless constructor has no access modifier, so it is private and only code
            /// inside this class can create an instance. Every other member here is static.
            /// </summary>
            NyyMXy5YYZ0wbHTijQhW()
            {
            }

            /// <summary>
            /// Writes each RGB channel as three digits and drops alpha. For example, R=5, G=128,
            /// B=255 gives "005128255".
            /// </summary>
            public static string ColorToString(System.Drawing.Color color)
            {
                return color.R.ToString("000") + color.G.ToString("000") + color.B.ToString("000");
            }

            /// <summary>
            /// Reverses ColorToString by reading three 3-digit groups. The input needs at least 9
            /// characters, or Substring throws. A group above 255 makes Convert.ToByte throw
            /// OverflowException. FromArgb with three channels returns an opaque color.
            /// </summary>
            public static System.Drawing.Color StringToColor(string text)
            {
                return System.Drawing.Color.FromArgb(
                    Convert.ToByte(text.Substring(0, 3)),
                    Convert.ToByte(text.Substring(3, 3)),
                    Convert.ToByte(text.Substring(6, 3)));
            }
        }

        /// <summary>
        /// Returns the SerialNumber of the first Win32_BaseBoard object that has a non-empty one.
        /// It returns "" when none is found or when the query itself throws.
        /// </summary>
        private static string GetBaseBoardSerial()
        {
            try
            {
                string cpuNum = string.Empty;
                HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd mc = new HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd(
                    "Select * from Win32_BaseBoard");
                foreach (HKoycp5iYuJ2p1C7crCL.Yc1nl6wRbGRb0n6VEAhe mo in mc.Ro4wRe0JeDg())
                {
                    // Errors while reading one object are swallowed, so the loop moves on to the
                    // next board object instead of ending the search.
                    try
                    {
                        if (cpuNum == string.Empty)
                        {
                            if (mo.nrQwH4SV3Ro()["SerialNumber"] != null && mo.nrQwH4SV3Ro()["SerialNumber"].AElJgMoNOJ() != null)
                            {
                                cpuNum = mo.nrQwH4SV3Ro()["SerialNumber"].AElJgMoNOJ().ToString();
                                // An empty serial leaves cpuNum empty so later objects are still
                                // checked. A non-empty serial ends the loop at once.
                                if (cpuNum.Length == 0)
                                    cpuNum = string.Empty;
                                else
                                    break;
                            }
                               
                        }
                    }
                    catch { }
                }
                if (cpuNum == string.Empty)
                {
                    cpuNum = "";
                }
                return cpuNum;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Each of the three sections (computer system, operating system, memory) sits in its own
        /// try block. A failure in one section skips only that section's entry and leaves entries
        /// already added in place.
        /// </summary>
        internal static DWrDld5SF25ApjtmTnvg CollectDeviceInfo()
        {
            DWrDld5SF25ApjtmTnvg info = new DWrDld5SF25ApjtmTnvg();
            try {
                HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd mc = new HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd("Select * from Win32_ComputerSystem");
                foreach (HKoycp5iYuJ2p1C7crCL.Yc1nl6wRbGRb0n6VEAhe mo in mc.Ro4wRe0JeDg())
                {
                    // Every entry is built from three-argument VKd5jvXOLQy calls whose third
                    // argument is always "". A null property value is stored as "" instead of
                    // being left out.
                    eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0 entry = new eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0("");
                    if (mo.nrQwH4SV3Ro()["Model"].AElJgMoNOJ() != null)
                        entry.VKd5jvXOLQy("DeviceManufacturer", mo.nrQwH4SV3Ro()["Model"].AElJgMoNOJ().ToString(), "");
                    else
                        entry.VKd5jvXOLQy("DeviceManufacturer", "", "");

                    if (mo.nrQwH4SV3Ro()["Manufacturer"].AElJgMoNOJ() != null)
                        entry.VKd5jvXOLQy("DeviceModel", mo.nrQwH4SV3Ro()["Manufacturer"].AElJgMoNOJ().ToString(), "");
                    else
                        entry.VKd5jvXOLQy("DeviceModel", "", "");

                    if (mo.nrQwH4SV3Ro()["Name"].AElJgMoNOJ() != null)
                        entry.VKd5jvXOLQy("DeviceName", mo.nrQwH4SV3Ro()["Name"].AElJgMoNOJ().ToString(), "");
                    else
                        entry.VKd5jvXOLQy("DeviceName", "", "");

                    // Adds the entry to the collection returned by FtVMRMKAh4. Because of the
                    // break below, at most one computer-system entry is added even when several
                    // objects are returned.
                    info.FtVMRMKAh4().MxB5joPuoE8(entry);

                    // get only one
                    break;
                }
            }
            catch { }
            // Adds at most one entry, holding the Name of the first Win32_OperatingSystem object.
            try {
                HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd mc = new HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd("Select * from Win32_OperatingSystem");
                foreach (HKoycp5iYuJ2p1C7crCL.Yc1nl6wRbGRb0n6VEAhe mo in mc.Ro4wRe0JeDg())
                {
                    eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0 entry = new eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0("");
                    if (mo.nrQwH4SV3Ro()["Name"].AElJgMoNOJ() != null)
                        entry.VKd5jvXOLQy("DeviceName", mo.nrQwH4SV3Ro()["Name"].AElJgMoNOJ().ToString(), "");
                    else
                        entry.VKd5jvXOLQy("DeviceName", "", "");

                    info.FtVMRMKAh4().MxB5joPuoE8(entry);

                    // get only one
                    break;
                }
            }
            catch { }
            // The query result is enumerated through the non-generic IEnumerable and filtered with
            // OfType, so items that are not Yc1nl6wRbGRb0n6VEAhe are skipped.
            try {
                HKoycp5iYuJ2p1C7crCL.V97EdDwRrP3MJUUKnGVo oic = new HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd(
                    "Select * from Win32_PhysicalMemory").Ro4wRe0JeDg();
                // These start as "" so a property that fails to read still yields an empty value
                // in the entry.
                string capacity = "";
                string speed = "";
                string dev = "";
                eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0 entry;
                foreach (HKoycp5iYuJ2p1C7crCL.Yc1nl6wRbGRb0n6VEAhe mo in ((IEnumerable)oic).OfType< HKoycp5iYuJ2p1C7crCL.Yc1nl6wRbGRb0n6VEAhe>())
                {
                    // Each property read has its own try block, so a missing Capacity or Speed
                    // does not stop the Name read.
                    try
                    {
                        capacity = mo["Capacity"].ToString();
                    }
                    catch { }
                    try
                    {
                        speed = mo["Speed"].ToString();
                    }
                    catch { }
                    try
                    {
                        // The loop ends after the first memory object whether or not Name could be
                        // read, so only one module is reported.
                        dev = mo["Name"].ToString();
                        break; // only needed from one
                    }
                    catch { break; }
                }

                // The entry is built after the loop, so when the query returns no objects an entry
                // with three empty values is still added.
                entry = new eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0("");

                if (dev != null)
                    entry.VKd5jvXOLQy("DeviceName", dev, "");
                else
                    entry.VKd5jvXOLQy("DeviceName", "", "");

                if (speed != null)
                    entry.VKd5jvXOLQy("DeviceSpeed", speed, "");
                else
                    entry.VKd5jvXOLQy("DeviceSpeed", "", "");

                if (capacity != null)
                    entry.VKd5jvXOLQy("DeviceCapacity", capacity, "");
                else
                    entry.VKd5jvXOLQy("DeviceCapacity", "", "");

                info.FtVMRMKAh4().MxB5joPuoE8(entry);
            }
            catch {
                try {
                    HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd mc = new HKoycp5iYuJ2p1C7crCL.IqJPIhwRmXaK0RRFDENd("Select * from Win32_Memory");
                    foreach (HKoycp5iYuJ2p1C7crCL.Yc1nl6wRbGRb0n6VEAhe mo in mc.Ro4wRe0JeDg())
                    {
                        eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0 entry = new eSyfG55tXiNnTwVrgXjE.Viw4ac5j21SuSFPJQ3n0("");
                        if (mo.nrQwH4SV3Ro()["Caption"].AElJgMoNOJ() != null)
                            entry.VKd5jvXOLQy("DeviceName", mo.nrQwH4SV3Ro()["Caption"].AElJgMoNOJ().ToString(), "");
                        else
                            entry.VKd5jvXOLQy("DeviceName", "", "");

                        // The MemoryType value is stored under the DeviceSpeed key and Size under
                        // DeviceCapacity, so this fallback entry has the same keys as the
                        // physical-memory entry.
                        if (mo.nrQwH4SV3Ro()["MemoryType"].AElJgMoNOJ() != null)
                            entry.VKd5jvXOLQy("DeviceSpeed", mo.nrQwH4SV3Ro()["MemoryType"].AElJgMoNOJ().ToString(), "");
                        else
                            entry.VKd5jvXOLQy("DeviceSpeed", "", "");

                        if (mo.nrQwH4SV3Ro()["Size"].AElJgMoNOJ() != null)
                            entry.VKd5jvXOLQy("DeviceCapacity", mo.nrQwH4SV3Ro()["Size"].AElJgMoNOJ().ToString(), "");
                        else
                            entry.VKd5jvXOLQy("DeviceCapacity", "", "");

                        info.FtVMRMKAh4().MxB5joPuoE8(entry);

                        // get only one
                        break;
                    }
                }
                catch { }
            }
            // Returned even if every section failed, and then it may hold no entries.
            return info;
        }

        /// <summary>
        /// Formats each byte from b635tQE7gpQ as three digits. For example, {1, 42} gives "001042",
        /// the same format as BytesToDigits.
        /// </summary>
        public string GetEncodedBytes()
        {
            byte[] final = b635tQE7gpQ();
            string res = "";
            for (int i = 0; i < final.Length; i++)
                res += final[i].ToString("000");
            return res;
        }

        /// <summary>
        /// Splits the four-digit year into two bytes, its first two and last two digits (each
        /// 0–99), and adds month and day as bytes. The four bytes are then passed through
        /// EncodeBytes.
        /// </summary>
        public static string EncodeDate(DateTime date)
        {
            return EncodeBytes(new byte[] {
                Convert.ToByte(date.Year.ToString("0000").Substring(0, 2)),
                Convert.ToByte(date.Year.ToString("0000").Substring(2, 2)),
                Convert.ToByte(date.Month),
                Convert.ToByte(date.Day)
            });
        }

        /// <summary>
        /// Parses consecutive three-digit groups into bytes. Characters left over beyond a multiple
        /// of three are ignored.
        /// </summary>
        public static DateTime DecodeDate(string text)
        {
            byte[] data = new byte[text.Length / 3];
            {
                for (int i = 0; i < text.Length / 3; i++)
                {
                    // Convert.ToByte throws OverflowException for a group above 255 and
                    // FormatException for non-digits.
                    data[i] = Convert.ToByte(text.Substring(i * 3, 3));
                }
                MemoryStream stream = new MemoryStream();
                stream.Write(data, 0, data.Length);
                // Write leaves the position at the end of the stream, so it is rewound before the
                // codec reads it.
                stream.Position = 0;
                eSyfG55tXiNnTwVrgXjE codec = new eSyfG55tXiNnTwVrgXjE();
                // The first four output bytes are read as year halves, month and day. For example,
                // bytes 12, 5, 3, 9 give year "12"+"05" = 1205, month 3, day 9. Fewer than four
                // bytes throws IndexOutOfRangeException, and an invalid month or day makes the
                // DateTime constructor throw.
                data = codec.TAX5tr08euX(stream, true);
                return new
                    DateTime(Convert.ToInt32(data[0].ToString("00") + data[1].ToString("00")), (int)data[2],
                        (int)data[3]);
            }
        }

        /// <summary>
        /// Produces exactly three characters per byte, for example {0, 255} gives "000255". An
        /// empty array gives "".
        /// </summary>
        public static string BytesToDigits(byte[] bytes)
        {
            string result = "";
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    result += bytes[i].ToString("000");
                }
                return result;
            }
        }

        /// <summary>
        /// The digit output can be read back by the three-digit parsing used in DecodeDate and
        /// DecodeString.
        /// </summary>
        public static string EncodeBytes(byte[] bytes)
        {
            MemoryStream stream = new MemoryStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            eSyfG55tXiNnTwVrgXjE codec = new eSyfG55tXiNnTwVrgXjE();
            return BytesToDigits(codec.BcG5tPFP9cl(stream, true));
        }

        /// <summary>
        /// Each character is converted to one byte. A character above U+00FF makes Convert.ToByte
        /// throw OverflowException.
        /// </summary>
        public static string EncryptToTransformedBase64(string text, byte[] key)
        {
            byte[] data = new byte[text.Length];
            {
                for (int i = 0; i < text.Length; i++)
                {
                    data[i] = Convert.ToByte(text[i]);
                }
                MemoryStream stream = new MemoryStream();
                stream.Write(data, 0, data.Length);
                stream.Position = 0;
                eSyfG55tXiNnTwVrgXjE codec = new eSyfG55tXiNnTwVrgXjE();
                // The base64 form of the encrypted bytes is then passed through TXQ5tpvVUrK, so
                // the result is not plain base64. That is the only difference from
                // EncryptToBase64.
                return TXQ5tpvVUrK(
                    Convert.ToBase64String(codec.AeX5td2Mq77(stream, key, true)));
            }
        }

        public static string EncryptToBase64(string text, byte[] key)
        {
            byte[] data = new byte[text.Length];
            {
                for (int i = 0; i < text.Length; i++)
                {
                    data[i] = Convert.ToByte(text[i]);
                }
                MemoryStream stream = new MemoryStream();
                stream.Write(data, 0, data.Length);
                stream.Position = 0;
                eSyfG55tXiNnTwVrgXjE codec = new eSyfG55tXiNnTwVrgXjE();
                return Convert.ToBase64String(
                    codec.AeX5td2Mq77(stream, key, true));
            }
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException for input that is not plain base64.
        /// Output from EncryptToTransformedBase64 is therefore not handled here, since no reverse
        /// of TXQ5tpvVUrK is applied.
        /// </summary>
        public static string DecryptFromBase64(string text, byte[] key)
        {
            byte[] data = Convert.FromBase64String(text);
            MemoryStream stream = new MemoryStream();
            stream.Write(data, 0, data.Length);
            stream.Position = 0;
            eSyfG55tXiNnTwVrgXjE codec = new eSyfG55tXiNnTwVrgXjE();
            byte[] decrypted = codec.mp45tvGpkJK(stream, key, true);
            string result = "";
            {
                for (int i = 0; i < decrypted.Length; i++)
                {
                    // Casting each byte to char maps 0–255 to U+0000–U+00FF. This is the same
                    // mapping that Convert.ToByte applies to characters in the encrypt methods.
                    result += ((char)decrypted[i]).ToString();
                }
                return result;
            }
        }

        /// <summary>
        /// Text limited to characters U+0000–U+00FF becomes one byte per character and is then
        /// encoded to digits. Any other character throws OverflowException.
        /// </summary>
        public static string EncodeString(string text)
        {
            byte[] data = new byte[text.Length];
            {
                for (int i = 0; i < text.Length; i++)
                {
                    data[i] = Convert.ToByte(text[i]);
                }
                return EncodeBytes(data);
            }
        }

        /// <summary>
        /// Uses the same three-digit parsing and TAX5tr08euX call as DecodeDate, but turns every
        /// output byte into a character instead of reading date fields.
        /// </summary>
        public static string DecodeString(string text)
        {
            byte[] data = new byte[text.Length / 3];
            {
                for (int i = 0; i < text.Length / 3; i++)
                {
                    data[i] = Convert.ToByte(text.Substring(i * 3, 3));
                }
                MemoryStream stream = new MemoryStream();
                stream.Write(data, 0, data.Length);
                stream.Position = 0;
                eSyfG55tXiNnTwVrgXjE codec = new eSyfG55tXiNnTwVrgXjE();
                data = codec.TAX5tr08euX(stream, true);
                string result = "";
                {
                    for (int i = 0; i < data.Length; i++)
                    {
                        result += Convert.ToChar(data[i]).ToString();
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// Calls vGEKcX5x6DWTCmKxDRmI.YMewajY415w before anything else, then sets fifteen
        /// string/bool static field pairs to "" and false.
        /// </summary>
        static eSyfG55tXiNnTwVrgXjE()
        {
            UlBLLT5xQQ7L9csTyxLy.vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
            nqi5Yf5H6ko = "";
            NNj5YbUdgGN = false;
            nHE5YOcOH0F = "";
            cn05YNic7BM = false;
            jtk5Y39Luy1 = "";
            wWJ5YPaglX0 = false;
            kZP5Y2ijBdt = "";
            e7V5YF6xY54 = false;
            Ni65YdXy2Rw = "";
            sSr5YABeoxf = false;
            NkY5YrAu80h = "";
            LHn5YvOKnUA = false;
            zmI5YLTdwms = "";
            kdD5YZgVFRP = false;
            d765Y65bc8t = "";
            bp95YQbcOXr = false;
            CnQ5YKkfC1V = "";
            XW35YyFlm0j = false;
            u3Y5YWRbZAq = "";
            VJq5YpBjOhj = false;
            dpr5YEU9G7j = "";
            N7F5Y1V8hDx = false;
            UqB5YovtvtB = "";
            eZe5YJi0gCB = false;
            q955Y447nxW = "";
            ORh5YUHV7LY = false;
            xNj5YMl69Bd = "";
            JnU5YxsHubp = false;
            EdV5YuF4o6d = "";
            LvA5YtP4J6q = false;
        }
    }
}
