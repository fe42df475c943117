/*
 * Checks the helpers in fentelor.sehr.comm against managed .NET code. SEHREncoder's output is
 * compared with Convert.ToBase64String. CDEEHelper's output is opened by hand with
 * RSACryptoServiceProvider, Aes and GZipStream, and DDDHelper must turn it back. GenerateKey128
 * must give filled keys that differ from call to call. Each test builds its own data, so the tests
 * share no state and can run in any order.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using fentelor.sehr.comm;
using Xunit;

namespace Tests
{
    public class CDataHelperTests
    {
        [Fact]
        public void SehrEncoderWritesUtf16Base64ThroughTheNativeLibrary()
        {
            byte[] data = { 0, 1, 2, 250, 251, 255, 7 };
            string text = new SEHREncoder().Encode(data);
            Assert.Equal(Convert.ToBase64String(data), text);
            int n = 0;
            // With a null output buffer, EncodeU still sets n. Here n must equal the UTF-16 byte
            // count of the Base64 text: 7 bytes give 12 characters, so n is 24.
            CDataHelper.EncodeU(data, data.Length, null, ref n);
            Assert.Equal(Encoding.Unicode.GetByteCount(text), n);
            Assert.Equal(data, new SEHREncoder().Decode(text));
            // '!' is not a Base64 character. Assert.Throws accepts only the exact type
            // EHRException, not a subclass.
            Assert.Throws<EHRException>(() => new SEHREncoder().Decode("AB!D"));
        }

        [Fact]
        public void CdeeHelperGivesRsaSealedKeyAndDddHelperGivesTheTextBack()
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024);
            byte[] aesKey = new byte[16];
            CDataHelper.GenerateKey128(aesKey);
            string text = "", key = "";
            // The RSA blob is exported without the private part. The ref results are the sealed
            // text and the AES key encrypted with RSA PKCS#1 v1.5 padding (Decrypt with false),
            // both in Base64.
            CDataHelper.CDEEHelper(Encoding.Unicode.GetBytes("<root>病历</root>"), aesKey, rsa.ExportCspBlob(false), ref text, ref key);
            Assert.Equal(aesKey, rsa.Decrypt(Convert.FromBase64String(key), false));
            // the format the bureau reads: AES-CBC with IV = key over GZip, Base64 text
            Aes aes = Aes.Create();
            // Aes.Create defaults to CBC mode and PKCS7 padding, and this decryption relies on
            // both.
            byte[] plain = aes.CreateDecryptor(aesKey, aesKey).TransformFinalBlock(Convert.FromBase64String(text), 0, Convert.FromBase64String(text).Length);
            MemoryStream unzipped = new MemoryStream();
            new GZipStream(new MemoryStream(plain), CompressionMode.Decompress).CopyTo(unzipped);
            Assert.Equal("<root>病历</root>", Encoding.Unicode.GetString(unzipped.ToArray()));
            // DDDHelper runs the whole chain backwards in place, so afterwards text holds the
            // plain string rather than Base64.
            CDataHelper.DDDHelper(ref text, aesKey);
            Assert.Equal("<root>病历</root>", text);
        }

        [Fact]
        public void GenerateKey128FillsTheKeyWithRandomBytes()
        {
            byte[] a = new byte[16], b = new byte[16];
            CDataHelper.GenerateKey128(a);
            CDataHelper.GenerateKey128(b);
            Assert.NotEqual(new byte[16], a);
            Assert.NotEqual(a, b);
        }
    }
}
