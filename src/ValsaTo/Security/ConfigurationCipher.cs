/*
 * Encrypts and decrypts bytes and UTF-16 text with the symmetric algorithm returned by
 * x8p5Ml7AXKM, always switched to CBC mode, using either key and IV text loaded in the constructor
 * or a key the caller passes in. The file helpers read a whole file into an array or MemoryStream
 * and hand it to the core methods. Those turn the key and IV text into bytes one char per byte,
 * push the data through a CryptoStream into a MemoryStream, and return its contents. Crypto
 * failures are swallowed and reported as a one-byte array, or null from DecryptToStream, while
 * file errors reach the caller. Decryption only works with the same key and IV selection that was
 * used to encrypt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ValsaTo.Security
{
  internal sealed partial class ConfigurationCipher
  {
    /// <summary>
    /// Key text for the default pair, read by every method that takes no key. Each char becomes one
    /// byte, so the char count is the key length in bytes. A char above 255 makes Convert.ToByte
    /// throw, and the method then returns its failure result.
    /// </summary>
    private string defaultKey;
    /// <summary>
    /// Key text for the alternate pair, chosen by passing true. SaveEncryptedText and
    /// LoadDecryptedText always use this pair.
    /// </summary>
    private string alternateKey;
    /// <summary>
    /// IV text of the default pair. It is also the IV for every method that takes a caller key,
    /// unless that method's flag selects alternateIv.
    /// </summary>
    private string defaultIv;
    private string alternateIv;

    private static string cachedText1;
    private static bool cachedFlag1;
    private static string cachedText2;
    private static bool cachedFlag2;

    private static string cachedText3;
    private static bool cachedFlag3;
    private static string cachedText4;
    private static bool cachedFlag4;
    private static string cachedText5;
    private static bool cachedFlag5;

    private static string cachedText6;
    private static bool cachedFlag6;
    private static string cachedText7;
    private static bool cachedFlag7;

    private static string cachedText8;
    private static bool cachedFlag8;
    private static string cachedText9;
    private static bool cachedFlag9;
    private static string cachedText10;
    private static bool cachedFlag10;

    private static string cachedText11;
    private static bool cachedFlag11;
    private static string cachedText12;
    private static bool cachedFlag12;
    private static string cachedText13;
    private static bool cachedFlag13;
    private static string cachedText14;
    private static bool cachedFlag14;

    private static string cachedText15;
    private static bool cachedFlag15;
    #region Constructor and Initializer
    public ConfigurationCipher()
    {
      UlBLLT5xQQ7L9csTyxLy.vGEKcX5x6DWTCmKxDRmI.YMewajY415w();
      defaultKey = "";
      alternateKey = "";
      defaultIv = "";
      alternateIv = "";
      // The key and IV text is set only here; the methods below just read it. Every encryption and
      // decryption made by an instance therefore uses the same two pairs.
      defaultKey = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-874178481 ^ -874170789);
      defaultIv = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1098381737 ^ 1098373105);
      alternateKey = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-608137315 ^ -608132639);
      alternateIv = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(1243163813 ^ 1243152997);
    }

    #endregion

    internal void ProbeResources()
    {
      string marker = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-749340023 >> 6 ^ -11699664);
      if (marker.Length == 12)
      {
        marker += qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.Qh15MrwPOql(-2137215818 ^ -2137226568);
      }
    }
    #region Read and Write Config files and Return the Bytes

    //This method returns the encrypted file as bytes, but does not save that file.
    public byte[] EncryptFile(string path, bool useAlternateKey)
    {
      // FileShare.Read lets other readers keep the file open. This method has no try block, so a
      // missing or locked file throws to the caller instead of producing the one-byte failure
      // result.
      FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
      byte[] fileBytes = new byte[fileStream.Length];
      fileStream.Read(fileBytes, 0, fileBytes.Length);
      // The stream's position is left at the end after Write. That causes no problem, because
      // Encrypt reads it with ToArray, which copies all written bytes whatever the position.
      MemoryStream memoryStream = new MemoryStream();
      memoryStream.Write(fileBytes, 0, fileBytes.Length);

      fileStream.Close();

      return Encrypt(memoryStream, useAlternateKey);
    }
    public void SaveEncryptedText(string text, string path)
    {
      // Encoding.Unicode is UTF-16 little-endian at two bytes per char, so "ab" becomes 4 bytes.
      byte[] textBytes = Encoding.Unicode.GetBytes(text);

      MemoryStream memoryStream = new MemoryStream();
      memoryStream.Write(textBytes, 0, textBytes.Length);

      // The alternate pair is fixed here, and LoadDecryptedText decrypts with the same pair; the
      // two must be changed together.
      byte[] encrypted = Encrypt(memoryStream, true);

      // GetFullPath makes a bare file name such as "settings.cfg" absolute against the current
      // directory, so GetDirectoryName has a folder to create. CreateDirectory does nothing when
      // the folder already exists.
      Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
      // FileMode.Create replaces any existing file, so the old contents are gone once this stream
      // opens.
      FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);

      // Whatever Encrypt returned is written, including its one-byte failure result. A file
      // holding that byte fails to decrypt later, and LoadDecryptedText then throws.
      fileStream.Write(encrypted, 0, encrypted.Length);

      fileStream.Close();
    }
    public string LoadDecryptedText(string path)
    {
      FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
      byte[] fileBytes = new byte[fileStream.Length];
      fileStream.Read(fileBytes, 0, fileBytes.Length);
      fileStream.Close();

      MemoryStream memoryStream = new MemoryStream();
      memoryStream.Write(fileBytes, 0, fileBytes.Length);

      // This uses the alternate pair, the same one SaveEncryptedText encrypts with.
      byte[] decrypted = Decrypt(memoryStream, true);
      // Decrypt gives a one-byte array when it fails; Unicode text always has an even length.
      if (decrypted.Length == 1)
      {
        throw new CryptographicException();
      }

      return Encoding.Unicode.GetString(decrypted, 0, decrypted.Length);
    }
    /// <summary>
    /// Uses the caller's key with the default IV. The result decrypts with DecryptWithDefaultIv, or
    /// with DecryptWithKey when its flag is false.
    /// </summary>
    public byte[] EncryptFileWithKey(string path, byte[] key)
    {
      FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
      byte[] fileBytes = new byte[fileStream.Length];
      fileStream.Read(fileBytes, 0, fileBytes.Length);

      fileStream.Close();

      return EncryptBytesWithKey(fileBytes, key);
    }
    #endregion
    #region Encyrption and Decryption

    //This is used for file encryption when saving configuration files to disk.
    public byte[] Encrypt(MemoryStream input, bool useAlternateKey)
    {
      // Any exception in this block is discarded, and the method falls through to the one-byte
      // result below.
      try
      {
        string keyText = defaultKey;
        string ivText = defaultIv;
        if (useAlternateKey)
        {
          keyText = alternateKey;
          ivText = alternateIv;
        }

        // This gives a byte-per-char copy of the key text; for example "AB" becomes {65, 66}. The
        // lengths must suit the algorithm, or CreateEncryptor throws.
        byte[] key = new byte[keyText.Length];
        for (int i = 0; i < keyText.Length; i++)
        {
          key[i] = Convert.ToByte(keyText[i]);
        }
        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }

        // Mode is set before the transform is created so that the encryptor uses CBC. In CBC mode
        // the IV length must equal the algorithm's block size.
        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;

        ICryptoTransform transform = algorithm.CreateEncryptor(key, iv);
        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);
        byte[] data = input.ToArray();
        cryptoStream.Write(data, 0, data.Length);
        // FlushFinalBlock writes the last, padded block into output. Without it the result would
        // lack that block and could not be decrypted.
        cryptoStream.FlushFinalBlock();

        // The bytes are copied out before the streams are closed. The caller gets its own array,
        // independent of output.
        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();

        return result;
      }
      catch (Exception) { }
      // A one-byte array marks failure. Callers check for it by testing Length == 1, as
      // LoadDecryptedText does.
      return new byte[1];
    }
    /// <summary>
    /// The parameter order is data, iv, key, while CreateEncryptor takes key then iv. Swapping the
    /// arguments at a call site encrypts with the wrong values, or fails when their lengths don't
    /// fit.
    /// </summary>
    public byte[] EncryptWithKeyAndIv(byte[] data, byte[] iv, byte[] key)
    {
      try
      {
        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform transform = algorithm.CreateEncryptor(key, iv);

        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);
        cryptoStream.Write(data, 0, data.Length);
        cryptoStream.FlushFinalBlock();

        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();

        return result;
      }
      catch (Exception) { }
      return new byte[1];
    }
    /// <summary>
    /// Works the same way as Encrypt, but takes a byte array directly instead of reading a
    /// MemoryStream.
    /// </summary>
    public byte[] EncryptBytes(byte[] data, bool useAlternateKey)
    {
      try
      {
        string keyText = defaultKey;
        string ivText = defaultIv;
        if (useAlternateKey)
        {
          keyText = alternateKey;
          ivText = alternateIv;
        }

        byte[] key = new byte[keyText.Length];
        for (int i = 0; i < keyText.Length; i++)
        {
          key[i] = Convert.ToByte(keyText[i]);
        }

        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }

        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;

        ICryptoTransform transform = algorithm.CreateEncryptor(key, iv);

        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);

        cryptoStream.Write(data, 0, data.Length);
        cryptoStream.FlushFinalBlock();

        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();

        return result;
      }
      catch (Exception) { }
      return new byte[1];
    }
    /// <summary>
    /// The caller supplies the key; only the IV comes from a stored pair, chosen by useAlternateIv.
    /// DecryptWithKey with the same key and flag reverses it.
    /// </summary>
    public byte[] EncryptWithKey(MemoryStream input, byte[] key, bool useAlternateIv)
    {
      try
      {
        string ivText = defaultIv;
        if (useAlternateIv)
        {
          ivText = alternateIv;
        }

        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }

        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform transform = algorithm.CreateEncryptor(key, iv);
        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);
        byte[] data = input.ToArray();
        cryptoStream.Write(data, 0, data.Length);
        cryptoStream.FlushFinalBlock();

        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();

        return result;
      }
      catch (Exception) { }
      return new byte[1];
    }
    #endregion
    #region Decryption Methods

    //Reads a file as bytes and decrypts it, returns bytes
    public byte[] DecryptFile(string path, bool useAlternateKey)
    {
      FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
      byte[] fileBytes = new byte[fileStream.Length];
      fileStream.Read(fileBytes, 0, fileBytes.Length);
      MemoryStream memoryStream = new MemoryStream();
      memoryStream.Write(fileBytes, 0, fileBytes.Length);

      fileStream.Close();

      return Decrypt(memoryStream, useAlternateKey);
    }
    /// <summary>
    /// Reverses Encrypt when given the same useAlternateKey value. A wrong key, a wrong IV or
    /// damaged data surfaces as an exception, usually in FlushFinalBlock, and ends in the one-byte
    /// result.
    /// </summary>
    public byte[] Decrypt(MemoryStream input, bool useAlternateKey)
    {
      try
      {
        string keyText = defaultKey;
        string ivText = defaultIv;
        if (useAlternateKey)
        {
          keyText = alternateKey;
          ivText = alternateIv;
        }

        byte[] key = new byte[keyText.Length];
        for (int i = 0; i < keyText.Length; i++)
        {
          key[i] = Convert.ToByte(keyText[i]);
        }

        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }

        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform transform = algorithm.CreateDecryptor(key, iv);

        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);

        byte[] data = input.ToArray();
        cryptoStream.Write(data, 0, data.Length);
        // For decryption, FlushFinalBlock processes the last block and removes its padding. This
        // is where mismatched input tends to throw.
        cryptoStream.FlushFinalBlock();

        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();

        return result;
      }
      catch
      {
      }
      return new byte[1];
    }
    /// <summary>
    /// Counterpart of EncryptWithKey. It needs the same caller key and the same useAlternateIv
    /// value that were used to encrypt.
    /// </summary>
    public byte[] DecryptWithKey(MemoryStream input, byte[] key, bool useAlternateIv)
    {
      try
      {
        string ivText = defaultIv;
        if (useAlternateIv)
        {
          ivText = alternateIv;
        }

        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }

        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform transform = algorithm.CreateDecryptor(key, iv);
        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);
        byte[] data = input.ToArray();
        cryptoStream.Write(data, 0, data.Length);
        cryptoStream.FlushFinalBlock();

        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();

        return result;
      }
      catch { }
      return new byte[1];
    }
    /// <summary>
    /// The IV is always the default one, with no flag. DecryptWithDefaultIv reverses this method
    /// and EncryptFileWithKey.
    /// </summary>
    public byte[] EncryptBytesWithKey(byte[] data, byte[] key)
    {
      try
      {
        string ivText = defaultIv;

        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }
        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform transform = algorithm.CreateEncryptor(key, iv);
        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);
        cryptoStream.Write(data, 0, data.Length);
        cryptoStream.FlushFinalBlock();

        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();
        return result;
      }
      catch { }
      return new byte[1];
    }
    /// <summary>
    /// Counterpart of EncryptBytesWithKey and EncryptFileWithKey, using the caller key and the
    /// default IV.
    /// </summary>
    public byte[] DecryptWithDefaultIv(MemoryStream input, byte[] key)
    {
      try
      {
        string ivText = defaultIv;

        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }
        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform transform = algorithm.CreateDecryptor(key, iv);
        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);

        byte[] data = input.ToArray();
        cryptoStream.Write(data, 0, data.Length);
        cryptoStream.FlushFinalBlock();
        byte[] result = output.ToArray();
        output.Close();
        cryptoStream.Close();
        return result;
      }
      catch { }
      return new byte[1];
    }
    /// <summary>
    /// Same decryption as Decrypt with the same flag, but it returns the plaintext as a stream.
    /// Failure is reported as null instead of a one-byte array, so callers must null-check the
    /// result.
    /// </summary>
    public MemoryStream DecryptToStream(MemoryStream input, bool useAlternateKey)
    {
      try
      {
        string keyText = defaultKey;
        string ivText = defaultIv;
        if (useAlternateKey)
        {
          keyText = alternateKey;
          ivText = alternateIv;
        }

        byte[] key = new byte[keyText.Length];
        for (int i = 0; i < keyText.Length; i++)
        {
          key[i] = Convert.ToByte(keyText[i]);
        }

        byte[] iv = new byte[ivText.Length];
        for (int i = 0; i < ivText.Length; i++)
        {
          iv[i] = Convert.ToByte(ivText[i]);
        }

        SymmetricAlgorithm algorithm = qibjRE5MTul4vO7wCT9Q.Lvpj8k5UzgoNjqN98QWf.x8p5Ml7AXKM();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform transform = algorithm.CreateDecryptor(key, iv);
        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write);
        byte[] data = input.ToArray();
        cryptoStream.Write(data, 0, data.Length);
        cryptoStream.FlushFinalBlock();

        // ToArray on a MemoryStream still returns its contents after Close. That is why the result
        // can be built after both streams are closed.
        output.Close();
        cryptoStream.Close();

        // The new stream wraps a fresh copy of the bytes and starts at position 0. Callers can
        // read it right away without seeking.
        return new MemoryStream(output.ToArray());
      }
      catch { }
      return null;
    }
    #endregion
  }
}
