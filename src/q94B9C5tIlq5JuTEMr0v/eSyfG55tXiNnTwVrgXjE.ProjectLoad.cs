/*
 * Reads a named section of a DWrDld5SF25ApjtmTnvg document into the fields of the nested class
 * TDuN5Q5cOEMfuaZceX2r and offers several ways to load such a document. The loaders take a byte
 * array or a file path and copy the bytes into a MemoryStream. They pass that stream to
 * TAX5tr08euX on a fresh eSyfG55tXiNnTwVrgXjE, rewind the returned bytes into a second stream, and
 * build the document from it. Most loaders hand the document to K4N5cyomoMi, while the unsigned
 * branch of JH85co59hoW hands it to zgB5cW15pCp. The signed branch first checks a Base64 payload
 * against a Base64 signature, using a key taken from the reference argument, and only then loads
 * the payload. The file also declares structs whose field order and marshaling attributes fix
 * their native memory layout.
 */
using System.Runtime.InteropServices;
using System.IO;
using System;

namespace q94B9C5tIlq5JuTEMr0v
{
    internal sealed partial class eSyfG55tXiNnTwVrgXjE
    {
        internal sealed partial class TDuN5Q5cOEMfuaZceX2r
        {
            /// <summary>
            /// Looks up one section of the document, then fills one field per step; most steps sit
            /// in their own try block, so a missing or malformed value sets only that field to its
            /// default and the remaining fields are still read. The defaults differ per field: some
            /// fall back to false, some to true, the integers to 1 or 5, and the enum to
            /// Trial_Days. The first flag and the date keep their previous values when the value is
            /// missing, and the two steps outside any try can end the method early.
            /// </summary>
            public void zgB5cW15pCp(DWrDld5SF25ApjtmTnvg document)
            {
                // Every later read goes through this one section, so every setting comes from the
                // same section of the document.
                Viw4ac5j21SuSFPJQ3n0
                    section = document.FtVMRMKAh4().aIUX1Mfte7(
                        qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-1358952256 ^ -1358932364));
                try
                {
                    // The value must be non-null and non-empty before it is parsed. If it is
                    // absent or empty, nothing is assigned and o7d5io4icMB keeps whatever it held
                    // before. bool.Parse accepts only true or false text, ignoring case and
                    // surrounding whitespace, and anything else lands in the catch.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1006725861 ^ 1006713863)) !=
                        null &&
                        section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-310769367 ^ -310747189))
                            .Length > 0)
                        o7d5io4icMB =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                -1503497163 ^ -1503517993)));
                }
                catch
                {
                    o7d5io4icMB = false;
                }

                try
                {
                    // The value is read as eight leading digits: characters 0 to 3 are the year, 4
                    // and 5 the month, 6 and 7 the day. A string shorter than eight characters,
                    // non-numeric text, or an impossible date such as month 13 throws, and the
                    // empty catch then leaves c755iJ7VSXJ unchanged.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf
                            .Qh15MrwPOql(unchecked(-1570454508 + -994022215) ^ 1730504641)) != null)
                    {
                        string year = section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            -1103259084 >> 6 ^ -17260188)).Substring(0, 4);
                        string month = section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            unchecked(-(-1873487580)) ^ 1873506768)).Substring(4, 2);
                        string day = section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            unchecked(897892584 - 92194097) ^ 805678267)).Substring(6, 2);
                        c755iJ7VSXJ = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
                    }
                }
                catch
                {
                }


                // This call is outside any try, so an exception here leaves the method before any
                // of the following fields are assigned.
                u765stsaqZw.yw65SwBkg9U(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                    unchecked(-2083364681 + 596248623) ^ -1487127884)));

                try
                {
                    // Missing or unparsable values set vfa5ipvkY7E to false, so both the else
                    // branch and the catch give the same result.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-458256786 ^ -458238610)) !=
                        null)
                        vfa5ipvkY7E =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                -1302169820 ^ -1302189020)));
                    else
                        vfa5ipvkY7E = false;
                }
                catch
                {
                    vfa5ipvkY7E = false;
                }

                try
                {
                    // Same pattern as the previous step: YQG5i0sL9fy falls back to false whether
                    // the value is missing or fails to parse.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            unchecked(-1059832865 + 708787633) ^ -351064106)) != null)
                        YQG5i0sL9fy =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                ~-123689609 ^ 123669710)));
                    else
                        YQG5i0sL9fy = false;
                }
                catch
                {
                    YQG5i0sL9fy = false;
                }

                try
                {
                    // Unlike the false-defaulting flags above, lT65iGARK0G falls back to true when
                    // the value is missing or fails to parse.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(469413252 ^ 469433320)) !=
                        null)
                        lT65iGARK0G =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                unchecked(2035697063 + 775578143) ^ -1483673174)));
                    else
                        lT65iGARK0G = true;
                }
                catch
                {
                    lT65iGARK0G = true;
                }

                try
                {
                    // Jgo5ihXImnB also falls back to true when the value is absent or not a
                    // boolean.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1178752158 ^ 1178731020)) !=
                        null)
                        Jgo5ihXImnB =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                1300515014 << 3 ^ 1814171810)));
                    else
                        Jgo5ihXImnB = true;
                }
                catch
                {
                    Jgo5ihXImnB = true;
                }

                try
                {
                    // d4Y5ighj3RW likewise falls back to true when its value is missing or
                    // unparsable.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(536340310 ^ 536326634)) !=
                        null)
                        d4Y5ighj3RW =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                unchecked(-913959160) ^ -913948236)));
                    else
                        d4Y5ighj3RW = true;
                }
                catch
                {
                    d4Y5ighj3RW = true;
                }

                try
                {
                    // PF35i4Aalew falls back to false when the value is missing or unparsable.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            1606934006 ^ 721216873 ^ 1966826413)) != null)
                        PF35i4Aalew =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                1110630523 ^ 1110621001)));
                    else
                        PF35i4Aalew = false;
                }
                catch
                {
                    PF35i4Aalew = false;
                }

                try
                {
                    // Enum.Parse accepts a member name, matched with case sensitivity by this
                    // overload, or a numeric string. A number with no matching member is still
                    // accepted and stored as that value. Any other text falls back to Trial_Days.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            -1268088387 ^ -1268065579)) != null)
                        Kso5iUPeFPU =
                            (hSQZFB5xWCkyl11L5AlR.mdbsIp5xyF5nwPdtLC1X)Enum.Parse(
                                typeof(hSQZFB5xWCkyl11L5AlR.mdbsIp5xyF5nwPdtLC1X),
                                section.sPy5jF4HbX1(
                                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(unchecked(
                                                                                           -368823053 - -46497788) ^
                                        -322310265)));
                    else
                        Kso5iUPeFPU = hSQZFB5xWCkyl11L5AlR.mdbsIp5xyF5nwPdtLC1X.Trial_Days;
                }
                catch
                {
                    Kso5iUPeFPU = hSQZFB5xWCkyl11L5AlR.mdbsIp5xyF5nwPdtLC1X.Trial_Days;
                }

                try
                {
                    // Convert.ToInt32 throws on non-numeric text and on values outside the int
                    // range, and both cases, like a missing value, give 1.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            1098381737 ^ 1098359347)) != null)
                        egg5iMU9x7L =
                            Convert.ToInt32(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                unchecked(207823385 + -2000748077) ^ -1792903050)));
                    else
                        egg5iMU9x7L = 1;
                }
                catch
                {
                    egg5iMU9x7L = 1;
                }

                try
                {
                    // PHb5iQ7d8fZ falls back to false when the value is missing or unparsable.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(unchecked(
                                                                                                 -(-616357957)) ^
                        616348271)) != null)
                        PHb5iQ7d8fZ =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                615336104 ^ 615322242)));
                    else
                        PHb5iQ7d8fZ = false;
                }
                catch
                {
                    PHb5iQ7d8fZ = false;
                }

                try
                {
                    // Kcj5iKYBe8n falls back to true, and it must be assigned before the next
                    // statement, which branches on it.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                            -1569123336 ^ -1569109616)) != null)
                        Kcj5iKYBe8n =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                1024946024 >> 1 ^ 512486876)));
                    else
                        Kcj5iKYBe8n = true;
                }
                catch
                {
                    Kcj5iKYBe8n = true;
                }

                // When the flag is false, the bytes come from a Base64 value in the section. This
                // statement has no try, so a missing value or invalid Base64 throws out of the
                // method and leaves all later fields unassigned. When the flag is true, the bytes
                // come from a newly created MNe1A35SaIeXGAX7li56 instead.
                if (!Kcj5iKYBe8n) Lvx5iyH9Ew1 = Convert.FromBase64String(section.sPy5jF4HbX1(
                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(~-1469663097 ^ 1469651360)));
                else Lvx5iyH9Ew1 = new MNe1A35SaIeXGAX7li56().FDiMWGVvrT();

                try
                {
                    // Y5M5iWJfqei falls back to false when the value is missing or unparsable.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1243163813 ^ 1243182613)) !=
                        null)
                        Y5M5iWJfqei =
                            bool.Parse(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                -567956738 ^ -567938994)));
                    else
                        Y5M5iWJfqei = false;
                }
                catch
                {
                    Y5M5iWJfqei = false;
                }


                try
                {
                    // Yls5iITTHVL falls back to 1 when the value is missing, non-numeric or
                    // outside the int range.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(~-1386809184 ^ 1386831787)) !=
                        null)
                        Yls5iITTHVL =
                            Convert.ToInt32(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                -1451580552 ^ -1451558004)));
                    else
                        Yls5iITTHVL = 1;
                }
                catch
                {
                    Yls5iITTHVL = 1;
                }

                try
                {
                    // i9o5ifGmIEX falls back to 5 in the same cases.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(544284300 << 1 ^ 1088578620)) !=
                        null)
                        i9o5ifGmIEX =
                            Convert.ToInt32(section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(~805060312 ^
                                -805070845)));
                    else
                        i9o5ifGmIEX = 5;
                }
                catch
                {
                    i9o5ifGmIEX = 5;
                }

                try
                {
                    // The raw value is stored without a null check, so a missing value can leave
                    // null here. The empty string is used only when the lookup itself throws.
                    AMN5i1qb4Sl =
                        section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-969571396 ^ -969548492));
                }
                catch
                {
                    AMN5i1qb4Sl = "";
                }

                try
                {
                    // Clearing the field first means any failure below leaves null rather than a
                    // document from an earlier load.
                    BeV5iEArqx2 = null;
                    // Nothing further is assigned when the value is missing, so the field stays
                    // null.
                    if (section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(unchecked(
                                                                                                 -1274481614 -
                                                                                                 -776609753) ^
                        -497857789)) != null)
                    {
                        string encoded =
                            section.sPy5jF4HbX1(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(
                                unchecked(-293004625 - -821318751) ^ 528297990));
                        // The text holds decimal byte values, three digits each, so "072101" gives
                        // bytes 72 and 101. Integer division drops a trailing one or two
                        // characters.
                        byte[] bytes = new byte[encoded.Length / 3];
                        for (int i = 0; i < bytes.Length; i++)
                        {
                            string chunk = encoded.Substring(i * 3, 3);
                            // A triplet above 255, such as "300", or one with non-digits, throws
                            // here. The catch then leaves the field null because it is assigned
                            // only after the loop.
                            bytes[i] = Convert.ToByte(chunk);
                        }

                        // The stream is rewound after writing so the document constructor reads
                        // from the first byte.
                        var stream = new MemoryStream();
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Position = 0;
                        BeV5iEArqx2 = new DWrDld5SF25ApjtmTnvg(stream);
                    }
                }
                catch
                {
                }

                try
                {
                    // The collection is emptied first, so if the value is missing the Split on
                    // null throws, the catch runs and the collection stays empty.
                    A9J5ixuGxo4.Clear();
                    string[] parts = section.sPy5jF4HbX1(
                        qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(45555859 ^ 45577137)).Split('|');
                    // Elements are consumed in pairs, index 2i as the first argument and 2i+1 as
                    // the second, so "a|b|c" adds only the pair (a, b). Each element gets two
                    // string replacements before it is added. If Add throws partway, the pairs
                    // added before that remain.
                    for (int i = 0; i < parts.Length / 2; i++)
                        A9J5ixuGxo4.Add(
                            parts[i * 2]
                                .Replace(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf
                                             .Qh15MrwPOql(~-791213396 ^ 791193519),
                                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf
                                        .Qh15MrwPOql(unchecked(-1358161388 - 1095930309) ^ 1840896697))
                                .Replace(
                                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf
                                        .Qh15MrwPOql(-1273723939 ^ -1273704239),
                                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-1910500102 ^ -1910496684)),
                            parts[i * 2 + 1]
                                .Replace(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf
                                             .Qh15MrwPOql(-321549112 << 6 ^ 895705340),
                                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(~805060312 ^ -805071919))
                                .Replace(
                                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf
                                        .Qh15MrwPOql(-608137315 ^ -608117615),
                                    qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1178752158 ^ 1178755632)));
                }
                catch
                {
                }
            }


            /// <summary>
            /// Turns an in-memory byte array into a document through TAX5tr08euX and applies it
            /// with K4N5cyomoMi. Unlike up85cE10rF2, it does not rewrite any path fields
            /// afterwards.
            /// </summary>
            public void WVY5cpHZQWq(byte[] data)
            {
                var input = new MemoryStream();
                input.Write(data, 0, data.Length);
                var owner = new eSyfG55tXiNnTwVrgXjE();
                byte[] decrypted = owner.TAX5tr08euX(input, true);
                // The buffer is sized to the decoded length and then filled from it.
                var output = new MemoryStream(decrypted.Length) { Position = 0 };
                output.Write(decrypted, 0, decrypted.Length);
                // Rewinding is required because the Write left the position at the end, and the
                // document would otherwise start reading past the data.
                output.Position = 0;
                var document = new DWrDld5SF25ApjtmTnvg(output);
                // The stream is closed before K4N5cyomoMi runs, so the document is applied after
                // its backing stream is closed.
                output.Close();
                K4N5cyomoMi(document);
            }

            /// <summary>
            /// Loads a whole file, decodes it with TAX5tr08euX, applies it with K4N5cyomoMi, and
            /// then rewrites the stored path fields against the loaded file's path.
            /// </summary>
            public void up85cE10rF2(string path)
            {
                // The whole file is read into one buffer sized from the stream length.
                var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read) { Position = 0 };
                var raw = new byte[fileStream.Length];
                fileStream.Read(raw, 0, raw.Length);
                fileStream.Close();

                byte[] content = raw;
                var input = new MemoryStream();
                input.Write(content, 0, content.Length);
                var owner = new eSyfG55tXiNnTwVrgXjE();
                byte[] decrypted = owner.TAX5tr08euX(input, true);
                var output = new MemoryStream(decrypted.Length) { Position = 0 };
                output.Write(decrypted, 0, decrypted.Length);
                output.Position = 0;
                var document = new DWrDld5SF25ApjtmTnvg(output);
                output.Close();

                K4N5cyomoMi(document);

                // Each non-empty field is replaced by pa15cQZYAIg applied to the file path and the
                // field's value. This runs after K4N5cyomoMi, so it works on the values just
                // loaded.
                if (zN85sSJJhjj.Length > 0) zN85sSJJhjj = pa15cQZYAIg(path, zN85sSJJhjj);
                if (CAv5ccRsYUP.Length > 0) CAv5ccRsYUP = pa15cQZYAIg(path, CAv5ccRsYUP);
                // These three fields are trimmed before both the emptiness check and the call, so
                // a value of only spaces is left untouched and is not trimmed.
                if ((jQT5csg0Tdm.Trim().Length > 0)) jQT5csg0Tdm = pa15cQZYAIg(path, jQT5csg0Tdm.Trim());
                if ((rUj5ci0h62P.Trim().Length > 0)) rUj5ci0h62P = pa15cQZYAIg(path, rUj5ci0h62P.Trim());
                if ((VlH5sWxuhxl.Trim().Length > 0)) VlH5sWxuhxl = pa15cQZYAIg(path, VlH5sWxuhxl.Trim());
                if (wKV5sEAmkeO.Length > 0) wKV5sEAmkeO = pa15cQZYAIg(path, wKV5sEAmkeO);
            }

            /// <summary>
            /// Does the same as WVY5cpHZQWq: decodes the bytes and applies the result with
            /// K4N5cyomoMi.
            /// </summary>
            public void gLM5c1MSy4W(byte[] data)
            {
                byte[] content = data;
                var input = new MemoryStream();
                input.Write(content, 0, content.Length);
                var owner = new eSyfG55tXiNnTwVrgXjE();
                byte[] decrypted = owner.TAX5tr08euX(input, true);
                var output = new MemoryStream(decrypted.Length) { Position = 0 };
                output.Write(decrypted, 0, decrypted.Length);
                output.Position = 0;
                var document = new DWrDld5SF25ApjtmTnvg(output);
                output.Close();

                K4N5cyomoMi(document);
            }


            /// <summary>
            /// Loads settings either directly or after checking a signature. When signed is false,
            /// it decodes the data and fills fields through zgB5cW15pCp. When signed is true, it
            /// decodes the data into an envelope holding a payload and a signature, verifies them,
            /// and on success calls itself with the payload and signed set to false.
            /// </summary>
            public void JH85co59hoW(byte[] data, bool signed, TDuN5Q5cOEMfuaZceX2r reference)
            {
                if (signed)
                {
                    var input = new MemoryStream();
                    input.Write(data, 0, data.Length);
                    var owner = new eSyfG55tXiNnTwVrgXjE();
                    byte[] decrypted = owner.TAX5tr08euX(input, true);
                    var output = new MemoryStream(decrypted.Length) { Position = 0 };
                    output.Write(decrypted, 0, decrypted.Length);
                    output.Position = 0;
                    var document = new DWrDld5SF25ApjtmTnvg(output);
                    output.Close();

                    // This section of the decoded envelope holds the two Base64 values used below.
                    Viw4ac5j21SuSFPJQ3n0
                        section = document.FtVMRMKAh4()
                            .aIUX1Mfte7(qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf
                                            .Qh15MrwPOql(unchecked(-(-858625001)) ^ 858639577));
                    // Invalid Base64 or a missing value throws here, before any field of this
                    // object is changed. Only the callers Xfs5c4M9I4p and CvG5cUVRT63 catch it.
                    var payload = Convert.FromBase64String(section.sPy5jF4HbX1(
                        qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(~1783985079 ^ -1783966936)));
                    var signature =
                        Convert.FromBase64String(section.sPy5jF4HbX1(
                            qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-702024547 ^
                                578456475 ^
                                -195223432)));
                    // The key comes from the reference object's u765stsaqZw, not from this
                    // object's. Only a payload that passes k4k5S0wRX8c reaches the recursive call.
                    if (MNe1A35SaIeXGAX7li56.k4k5S0wRX8c(reference.u765stsaqZw.npsMUbEem9(), payload, signature))
                    {
                        // The inner call decodes the payload a second time with TAX5tr08euX, fills
                        // the fields through zgB5cW15pCp, and sets i5h5cSUVQiS to false. The
                        // assignment after this branch then sets it back to true.
                        JH85co59hoW(payload, false, reference);
                    }
                    else
                    {
                        // When verification fails, the collection returned by npsMUbEem9 is
                        // cleared when it exists. u765stsaqZw is then replaced with a new
                        // instance, and the remaining fields keep their earlier values.
                        if (u765stsaqZw != null)
                            if (u765stsaqZw.npsMUbEem9() != null)
                                u765stsaqZw.npsMUbEem9().Clear();

                        u765stsaqZw = new MNe1A35SaIeXGAX7li56();
                    }

                    // This flag is set to true even when verification failed.
                    i5h5cSUVQiS = signed;
                }
                else
                {
                    var input = new MemoryStream();
                    input.Write(data, 0, data.Length);
                    var owner = new eSyfG55tXiNnTwVrgXjE();
                    byte[] decrypted = owner.TAX5tr08euX(input, true);
                    var output = new MemoryStream(decrypted.Length) { Position = 0 };
                    output.Write(decrypted, 0, decrypted.Length);
                    output.Position = 0;
                    var document = new DWrDld5SF25ApjtmTnvg(output);
                    output.Close();
                    // This branch uses zgB5cW15pCp, not K4N5cyomoMi, to apply the decoded
                    // document.
                    zgB5cW15pCp(document);

                    i5h5cSUVQiS = signed;
                }
            }
            /// <summary>
            /// Decodes bytes into a document and returns it without applying it to any field.
            /// Unlike the other loaders, it leaves the backing stream open, and the returned
            /// document keeps using it.
            /// </summary>
            public DWrDld5SF25ApjtmTnvg Fsa5cJ1PglM(byte[] data)
            {
                var input = new MemoryStream();
                input.Write(data, 0, data.Length);
                var owner = new eSyfG55tXiNnTwVrgXjE();
                byte[] decrypted = owner.TAX5tr08euX(input, true);
                var output = new MemoryStream(decrypted.Length) { Position = 0 };
                output.Write(decrypted, 0, decrypted.Length);
                output.Position = 0;
                return new DWrDld5SF25ApjtmTnvg(output);
            }

            /// <summary>
            /// Reads a file and runs JH85co59hoW on its bytes. Any exception, whether from opening
            /// or reading the file, decoding, verifying, or from zgB5cW15pCp, is caught here.
            /// Fields already assigned before the exception keep their new values.
            /// </summary>
            public void Xfs5c4M9I4p(string path, bool signed, TDuN5Q5cOEMfuaZceX2r reference)
            {
                try
                {
                    var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read) { Position = 0 };
                    var raw = new byte[fileStream.Length];
                    fileStream.Read(raw, 0, raw.Length);
                    fileStream.Close();

                    JH85co59hoW(raw, signed, reference);
                }
                catch
                {
                    // The recovery is the same as a failed verification: clear the current
                    // collection when one exists, then replace u765stsaqZw with a new instance.
                    if (u765stsaqZw != null)
                        if (u765stsaqZw.npsMUbEem9() != null)
                            u765stsaqZw.npsMUbEem9().Clear();

                    u765stsaqZw = new MNe1A35SaIeXGAX7li56();
                }
            }

            /// <summary>
            /// Runs JH85co59hoW on bytes already in memory, with the same catch-all recovery as
            /// Xfs5c4M9I4p.
            /// </summary>
            public void CvG5cUVRT63(byte[] data, bool signed, TDuN5Q5cOEMfuaZceX2r reference)
            {
                try
                {
                    JH85co59hoW(data, signed, reference);
                }
                catch
                {
                    if (u765stsaqZw != null)
                        if (u765stsaqZw.npsMUbEem9() != null)
                            u765stsaqZw.npsMUbEem9().Clear();

                    u765stsaqZw = new MNe1A35SaIeXGAX7li56();
                }
            }

            /// <summary>
            /// Reads a whole file and returns the decoded document from Fsa5cJ1PglM without
            /// applying it and without rewriting any path fields.
            /// </summary>
            public DWrDld5SF25ApjtmTnvg skk5cMfDbs2(string path)
            {
                var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read) { Position = 0 };
                var raw = new byte[fileStream.Length];
                fileStream.Read(raw, 0, raw.Length);
                fileStream.Close();

                return Fsa5cJ1PglM(raw);
            }

            /// <summary>
            /// Builds the document directly from the path, without the TAX5tr08euX step, applies it
            /// with K4N5cyomoMi, and then rewrites the same six fields in the same way as
            /// up85cE10rF2.
            /// </summary>
            public void eRK5cxr04VT(string path)
            {
                var document = new DWrDld5SF25ApjtmTnvg(path);
                K4N5cyomoMi(document);

                if (zN85sSJJhjj.Length > 0) zN85sSJJhjj = pa15cQZYAIg(path, zN85sSJJhjj);
                if (CAv5ccRsYUP.Length > 0) CAv5ccRsYUP = pa15cQZYAIg(path, CAv5ccRsYUP);
                if ((jQT5csg0Tdm.Trim().Length > 0)) jQT5csg0Tdm = pa15cQZYAIg(path, jQT5csg0Tdm.Trim());
                if ((rUj5ci0h62P.Trim().Length > 0)) rUj5ci0h62P = pa15cQZYAIg(path, rUj5ci0h62P.Trim());
                if ((VlH5sWxuhxl.Trim().Length > 0)) VlH5sWxuhxl = pa15cQZYAIg(path, VlH5sWxuhxl.Trim());
                if (wKV5sEAmkeO.Length > 0) wKV5sEAmkeO = pa15cQZYAIg(path, wKV5sEAmkeO);
            }
        }

        /// <summary>
        /// With sequential layout, the fields are placed in memory in declaration order, so
        /// reordering, adding or removing a field changes the layout seen by native code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct B4Y7IK5qy6evodH6Ov3i
        {
            public uint Pdd5qWSs6AJ;
            public uint BvE5qpA6fS6;
            public char NNQ5qE5REpg;
            public char suu5q1E1kx4;
            public byte tUh5qo1pi7e;
            public byte yOm5qJ76Rgj;
            public uint p0Z5q4twIJW;
            public uint ESA5qUldn4d;
            public uint rEv5qMhswGA;
            public uint JhA5qx1kfes;
            public vie6ui5qi62TXI02comC E145quZDU48;
            public uint k0i5qtxRIFt;
            /// <summary>
            /// IntPtr is 4 bytes in a 32-bit process and 8 bytes in a 64-bit one, so the struct's
            /// size depends on the process.
            /// </summary>
            public IntPtr csC5qYBkiMx;
        }


        /// <summary>
        /// C# structs are sequential by default, so field order defines this layout even without an
        /// explicit attribute.
        /// </summary>
        internal struct MZdlyP5qFTf4pxDa6JPL
        {
            public IntPtr uZX5qdw5UYq;

            public e0U1MK5qLYWtwFgt87AX Twk5qAnlo0Z;

            public e0U1MK5qLYWtwFgt87AX SKu5qr44rWi;

            public int sra5qv5stu6;
        }

        internal struct e0U1MK5qLYWtwFgt87AX
        {
            /// <summary>
            /// The string is stored inline as a fixed 16-character buffer, including the
            /// terminating null. A longer string is cut off when marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string PmD5qZxxSup;
        }


        /// <summary>
        /// Nested struct fields are laid out inline in declaration order, so the sizes of
        /// drgYSg5qc87SrJf6e2YU and fRuLth5qs7bygCeCetZ3 decide where LQB5qjOycsd sits.
        /// </summary>
        private struct rcNcfa5qCDpi9S3utQEI
        {
            public drgYSg5qc87SrJf6e2YU wud5qqqe1Zy;
            public fRuLth5qs7bygCeCetZ3 ePx5qSnqQ9i;
            public IntPtr LQB5qjOycsd;
        }


        internal struct sx0pCe5qGWXIYCKHR0Sp
        {
            public IntPtr TFq5qhHah9c;
            public int G565qgRNDMJ;

            /// <summary>
            /// These two strings occupy fixed inline buffers of 260 and 132 characters, so changing
            /// either SizeConst shifts every field after it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string Bkl5qmaUA3g;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
            public string Vt35qB3Qa2d;

            public uint Pu85qev6kA6;

            /// <summary>
            /// The byte array is marshaled as a fixed block of 8 bytes inline, not as a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Hus5qkLkCoH;

            public int WPB5qn60Hbr;
            public uint ChX5q9FmtDq;
            public uint ucF5qlX05up;
            public IntPtr Dqo5qXt8jwm;
            public MZdlyP5qFTf4pxDa6JPL w8J5qI0PwAx;
            public MZdlyP5qFTf4pxDa6JPL I5k5qfESsQc;
            public MZdlyP5qFTf4pxDa6JPL ppl5qbGhOHG;

            /// <summary>
            /// By default, the marshaler converts a bool field to a 4-byte integer, which affects
            /// the offsets of the fields that follow.
            /// </summary>
            public bool c6p5qOxYEdg;

            public MZdlyP5qFTf4pxDa6JPL rOS5qNU9B4U;
            public MZdlyP5qFTf4pxDa6JPL Mrg5q3fMWy7;
            public int pRN5qPaTjZ9;
            public int SKX5q2JeZ0I;
        }
    }
}
