/*
 * Turns the nested type's state into documents and writes them out: a license record with one
 * child node of text fields, and the project itself, either plain or encoded. Each byte-returning
 * method follows the same path: build a DWrDld5SF25ApjtmTnvg, write it with TaO5Sdj6lM7 into a
 * StreamWriter over a MemoryStream, then pass that stream to BcG5tPFP9cl on a new
 * eSyfG55tXiNnTwVrgXjE along with a flag. SaveLicenseFile sends the license bytes through
 * WrapWithKey before writing them to disk. SaveProject rewrites six path fields relative to the
 * project file for the length of the save, then puts them back in a finally block.
 */
using System;
using System.IO;
using static qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf;

namespace q94B9C5tIlq5JuTEMr0v
{
    internal sealed partial class eSyfG55tXiNnTwVrgXjE
    {
        internal sealed partial class TDuN5Q5cOEMfuaZceX2r
        {
            /// <summary>
            /// Adds each value to a single node with VKd5jvXOLQy(name, value, "") and attaches the
            /// node to the document through FtVMRMKAh4() only at the end. The document is returned
            /// without being serialized, so callers pick how it gets encoded.
            /// </summary>
            public DWrDld5SF25ApjtmTnvg BuildLicenseDocument()
            {
                DWrDld5SF25ApjtmTnvg infoFile = new DWrDld5SF25ApjtmTnvg();
                Viw4ac5j21SuSFPJQ3n0 xmlFile = new Viw4ac5j21SuSFPJQ3n0(Qh15MrwPOql(-1569123336 ^ -1569108660));

                string str = "";

                // The loop calls FDiMWGVvrT() twice on every pass, once in the bound check and
                // once for the index. Each element is formatted with the same format string, and
                // the results are joined with no separator.
                for (int ix = 0; ix < u765stsaqZw.FDiMWGVvrT().Length; ix++)
                {
                    str += u765stsaqZw.FDiMWGVvrT()[ix].ToString(Qh15MrwPOql(896732796 ^ 896744718));
                }
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(1005180274 ^ 1005160224), str, "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-1058325860 ^ -1058313090), o7d5io4icMB.ToString(), "");
                // Year, month and day are each formatted on their own and joined with no
                // separator, giving a single field.
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(897892584-92194097 ^ 805678267), c755iJ7VSXJ.Year.ToString(Qh15MrwPOql(1098381737 ^ 1098369747)) + c755iJ7VSXJ.Month.ToString(Qh15MrwPOql(242793803 >> 6 ^ 3789175)) + c755iJ7VSXJ.Day.ToString(Qh15MrwPOql(~805060312 ^ -805047643)), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(unchecked(-753105858-1684102112) ^ 1857778526), vfa5ipvkY7E.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(1238213970 << 1 ^ -1818551070), YQG5i0sL9fy.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-1581555754 ^ 1116476230 ^ -482927876), lT65iGARK0G.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-263309707 ^ -263298841), Jgo5ihXImnB.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(~1467853658 ^ -1467874791), d4Y5ighj3RW.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(207823385+-2000748077 ^ -1792902946), PF35i4Aalew.ToString(), "");

                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(unchecked(-2004244473-1857746350) ^ 432990513), Kso5iUPeFPU.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(350662955 ^ 350677681), egg5iMU9x7L.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-1503497163 ^ -1503515105), PHb5iQ7d8fZ.ToString(), "");
                // This replaces the Lvx5iyH9Ew1 field with the output of a new
                // MNe1A35SaIeXGAX7li56 on every call. Building the license document therefore
                // changes object state, and the fresh bytes are what get Base64-encoded into the
                // node.
                Lvx5iyH9Ew1 = new MNe1A35SaIeXGAX7li56().FDiMWGVvrT();
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(unchecked(1856926606+339822610) ^ -2098207368), Convert.ToBase64String(Lvx5iyH9Ew1), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-874178481 ^ -874167769), Kcj5iKYBe8n.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-1059832865+708787633 ^ -351067360), Y5M5iWJfqei.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-10193281 ^ -10211701), Yls5iITTHVL.ToString(), "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-321549112 << 6 ^ 895707940), i9o5ifGmIEX.ToString(), "");

                // BeV5iEArqx2 writes itself into memory here. The stream's bytes are then turned
                // into text one byte at a time, using one format string and no separator.
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(memoryStream);
                BeV5iEArqx2.TaO5Sdj6lM7(writer);
                byte[] documentBytes = memoryStream.ToArray();
                string documentText = "";
                for (int ix = 0; ix < documentBytes.Length; ix++)
                {
                    documentText += documentBytes[ix].ToString(Qh15MrwPOql(1116963402 << 6 ^ -1528782350));
                }
                // The writer and stream are closed only after ToArray has copied the bytes.
                writer.Close();
                memoryStream.Close();
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-1513356754 ^ -1513333466), documentText, "");
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(600895083 ^ 600879331), AMN5i1qb4Sl, "");
                string pairs = "";

                // Each dictionary entry adds its key and its value, each passed through two
                // replacements, with one string between them and another after them. The entries
                // come out in the dictionary's own enumeration order. An empty dictionary leaves
                // pairs as "", and the field is still added.
                System.Collections.IDictionaryEnumerator enumerator = A9J5ixuGxo4.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    pairs += enumerator.Key.ToString().Replace(Qh15MrwPOql(-368823053 - -46497788 ^ -322312679), Qh15MrwPOql(~-123689609 ^ 123668596)).Replace(Qh15MrwPOql(~-415802907 ^ 415797428), Qh15MrwPOql(235623763 ^ 235603551)) + Qh15MrwPOql(1377187453 + -1183970125 ^ 193230238) + enumerator.Value.ToString().Replace(Qh15MrwPOql(-1103259084 >> 6 ^ -17259362), Qh15MrwPOql(183762857 ^ 183741781)).Replace(Qh15MrwPOql(-1067732795 ^ -1067743637), Qh15MrwPOql(-1358952256 ^ -1358930996)) + Qh15MrwPOql(-1503497163 ^ -1503509861);
                }

                // One last replacement runs over the whole joined text after every entry has been
                // added.
                pairs = pairs.Replace(Qh15MrwPOql(~53595807 ^ -53606258), Qh15MrwPOql(-567956738 ^ -567936542));
                xmlFile.VKd5jvXOLQy(Qh15MrwPOql(-1022930884 ^ -1022950626), pairs, "");

                infoFile.FtVMRMKAh4().MxB5joPuoE8(xmlFile);
                return infoFile;
            }
            /// <summary>
            /// Serializes bto5c3FoBoT(false, false) and encodes it with flag true. The two methods
            /// after this one are identical except for which of the two boolean arguments is true.
            /// </summary>
            public byte[] GetProjectBytes()
            {
                DWrDld5SF25ApjtmTnvg document = bto5c3FoBoT(false, false);
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);

                document.TaO5Sdj6lM7(writer);
                eSyfG55tXiNnTwVrgXjE encoder = new eSyfG55tXiNnTwVrgXjE();
                return encoder.BcG5tPFP9cl(stream, true);
            }
            /// <summary>
            /// Same pipeline, but the first argument to bto5c3FoBoT is true.
            /// </summary>
            public byte[] GetProjectBytesWithFirstOption()
            {
                DWrDld5SF25ApjtmTnvg document = bto5c3FoBoT(true, false);
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);

                document.TaO5Sdj6lM7(writer);
                eSyfG55tXiNnTwVrgXjE encoder = new eSyfG55tXiNnTwVrgXjE();
                return encoder.BcG5tPFP9cl(stream, true);
            }
            /// <summary>
            /// Same pipeline, but the second argument to bto5c3FoBoT is true.
            /// </summary>
            public byte[] GetProjectBytesWithSecondOption()
            {
                DWrDld5SF25ApjtmTnvg document = bto5c3FoBoT(false, true);
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);

                document.TaO5Sdj6lM7(writer);
                eSyfG55tXiNnTwVrgXjE encoder = new eSyfG55tXiNnTwVrgXjE();
                return encoder.BcG5tPFP9cl(stream, true);
            }
            /// <summary>
            /// Uses the same serialize-and-encode pipeline on the document from
            /// BuildLicenseDocument, so each call also replaces Lvx5iyH9Ew1.
            /// </summary>
            public byte[] GetLicenseBytes()
            {
                DWrDld5SF25ApjtmTnvg document = BuildLicenseDocument();
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);

                document.TaO5Sdj6lM7(writer);
                eSyfG55tXiNnTwVrgXjE encoder = new eSyfG55tXiNnTwVrgXjE();
                return encoder.BcG5tPFP9cl(stream, true);
            }
            /// <summary>
            /// A static form of the pipeline for any document the caller supplies, with the same
            /// true flag as the instance methods.
            /// </summary>
            public static byte[] SerializeDocument(DWrDld5SF25ApjtmTnvg document)
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);

                document.TaO5Sdj6lM7(writer);
                eSyfG55tXiNnTwVrgXjE encoder = new eSyfG55tXiNnTwVrgXjE();
                return encoder.BcG5tPFP9cl(stream, true);
            }
            /// <summary>
            /// FileMode.Create truncates an existing file or creates a new one, and the wrapped
            /// bytes are written in a single call.
            /// </summary>
            public void SaveLicenseFile(string fileName)
            {
                byte[] data = GetLicenseBytes();

                data = WrapWithKey(data);

                System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                file.Write(data, 0, data.Length);
                file.Close();
            }
            /// <summary>
            /// Stores the input bytes and qcZ5iteMHmJ as two Base64 fields in a new one-node
            /// document. That document is encoded with flag false, unlike every other caller here,
            /// which passes true.
            /// </summary>
            public byte[] WrapWithKey(byte[] data)
            {
                DWrDld5SF25ApjtmTnvg document = new DWrDld5SF25ApjtmTnvg();
                Viw4ac5j21SuSFPJQ3n0 node = new Viw4ac5j21SuSFPJQ3n0(Qh15MrwPOql(1792136708 ^ 1792117044));

                node.VKd5jvXOLQy(Qh15MrwPOql(-2083364681+596248623 ^ -1487128698), Convert.ToBase64String(data), "");
                node.VKd5jvXOLQy(Qh15MrwPOql(-1926971522-179888112 ^ -2106883856), Convert.ToBase64String(qcZ5iteMHmJ), "");

                document.FtVMRMKAh4().MxB5joPuoE8(node);
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);

                document.TaO5Sdj6lM7(writer);
                eSyfG55tXiNnTwVrgXjE encoder = new eSyfG55tXiNnTwVrgXjE();
                return encoder.BcG5tPFP9cl(stream, false);
            }
            /// <summary>
            /// Writes GetProjectBytes output as it is. Unlike SaveProject, it does not convert the
            /// path fields to relative form.
            /// </summary>
            public void SaveProjectFile(string fileName)
            {
                byte[] data = GetProjectBytes();

                System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                file.Write(data, 0, data.Length);
                file.Close();
            }
            /// <summary>
            /// Removes two substrings from path, takes its directory, upper-cases it and adds a
            /// suffix. It then checks whether the upper-cased project directory plus a suffix
            /// occurs anywhere in that text; IndexOf only needs it to be present, not at the start.
            /// When it matches, the project directory's length is cut from the front of the
            /// original path. For example, with directory C:\P and path C:\P\sub\x.dll,
            /// Substring(4) gives \sub\x.dll and the trim leaves sub\x.dll.
            /// </summary>
            public string MakeRelativePath(string projectPath, string path)
            {
                try
                {
                    if ((Path.GetDirectoryName(path.Replace(Qh15MrwPOql(600895083 ^ 600879567), "").Replace(Qh15MrwPOql(unchecked(-2004244473-1857746350) ^ 432991731), "")).ToUpper() + Qh15MrwPOql(67464753 - -1452874255 ^ 1520359408)).IndexOf((Path.GetDirectoryName(projectPath) + Qh15MrwPOql(1792136708 ^ 1792117172)).ToUpper(), 0) >= 0)
                    {
                        return path.Substring(Path.GetDirectoryName(projectPath).Length).Trim(new char[] { '\\' });
                    }
                    return path;
                }
                catch
                {
                    // Any exception, such as a null argument or a path with invalid characters,
                    // returns path unchanged.
                    return path;
                }
            }
            public string MakeAbsolutePath(string projectPath, string path)
            {
                try
                {
                    // A non-empty path that starts with '<' is passed through untouched, except
                    // for one specific string, which goes on to the rooted check.
                    if (path != null && path.Length > 0 && path[0] == '<' && path != Qh15MrwPOql(unchecked(1739740371 - -956609475) ^ -1598597344))
                    {
                        return path;
                    }
                    // A path that is not rooted after two substrings are removed gets the project
                    // directory and a separator put in front of it. A null path throws at Replace,
                    // and the catch returns null.
                    if (Path.IsPathRooted(path.Replace(Qh15MrwPOql(~805060312 ^ -805069181), "").Replace(Qh15MrwPOql(2098486730 << 2 ^ -196007806), "")) == false)
                    {
                        return Path.GetDirectoryName(projectPath) + Qh15MrwPOql(~-791213396 ^ 791194339) + path;
                    }
                    return path;
                }
                catch
                {
                    return path;
                }
            }
            public void SaveProject(string projectPath, bool encoded)
            {
                // Keeps the original values so the finally block can restore them after the
                // relative-path rewrite.
                string savedN85 = zN85sSJJhjj;
                string savedCAv = CAv5ccRsYUP;
                string savedJQT = jQT5csg0Tdm;
                string savedRUj = rUj5ci0h62P;
                string savedVlH = VlH5sWxuhxl;

                // wKV5sEAmkeO is trimmed before it is saved, so the restored value stays trimmed.
                // The other five fields get back exactly what they held before.
                wKV5sEAmkeO = wKV5sEAmkeO.Trim();
                string savedWKV = wKV5sEAmkeO;
                // Only non-empty fields are converted, and three of them are trimmed before
                // conversion. These checks run before the try block, so each field must be
                // non-null here.
                if (zN85sSJJhjj.Length > 0) zN85sSJJhjj = MakeRelativePath(projectPath, zN85sSJJhjj);
                if (CAv5ccRsYUP.Length > 0) CAv5ccRsYUP = MakeRelativePath(projectPath, CAv5ccRsYUP);
                if (jQT5csg0Tdm.Trim().Length > 0) jQT5csg0Tdm = MakeRelativePath(projectPath, jQT5csg0Tdm.Trim());
                if (rUj5ci0h62P.Trim().Length > 0) rUj5ci0h62P = MakeRelativePath(projectPath, rUj5ci0h62P.Trim());
                if (wKV5sEAmkeO.Length > 0) wKV5sEAmkeO = MakeRelativePath(projectPath, wKV5sEAmkeO);
                if (VlH5sWxuhxl.Trim().Length > 0) VlH5sWxuhxl = MakeRelativePath(projectPath, VlH5sWxuhxl.Trim());

                try
                {
                    if (encoded == false)
                    {
                        // The unencoded form lets the document write itself to projectPath through
                        // M2r5SAX7Hu2.
                        bto5c3FoBoT(false, false).M2r5SAX7Hu2(projectPath);
                    }
                    else
                    {
                        // The encoded form writes the same bytes as GetProjectBytes and overwrites
                        // any existing file.
                        byte[] data = GetProjectBytes();
                        System.IO.FileStream file = new System.IO.FileStream(projectPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        file.Write(data, 0, data.Length);
                        file.Close();
                    }
                }
                finally
                {
                    // Runs even if the save throws, so the fields never stay in their relative
                    // form once the save is over.
                    zN85sSJJhjj = savedN85;
                    CAv5ccRsYUP = savedCAv;
                    VlH5sWxuhxl = savedVlH;
                    wKV5sEAmkeO = savedWKV;
                    jQT5csg0Tdm = savedJQT;
                    rUj5ci0h62P = savedRUj;
                }
            }
        }
    }
}
