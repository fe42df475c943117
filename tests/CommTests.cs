/*
 * Checks the managed protection helpers. The factories EHREncryption, EHRCompression and
 * EHREncoder each give a default type, and the encryption and compression factories also give a
 * Dummy type. DESEncryption's string methods are checked as well. Encryption and compression work
 * in place on a ref byte array, so a round trip calls the forward and reverse methods on the same
 * variable. A value outside each enum makes its factory throw EHRException.
 */
using System;
using System.Text;
using fentelor.sehr.comm;
using Xunit;

namespace Tests
{
    public class DataProtectionTests
    {
        [Fact]
        public void DesEncryptsAndDecrypts()
        {
            byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
            byte[] data = Encoding.UTF8.GetBytes("health record");
            EHREncryption des = EHREncryption.CreateObject();
            // With no argument, CreateObject gives DES, used here with an 8-byte key.
            Assert.Equal(EHREncryptionType.DES, des.GetObjectType());
            des.Encrypt(key, ref data);
            Assert.NotEqual("health record", Encoding.UTF8.GetString(data));
            des.Decrypt(key, ref data);
            Assert.Equal("health record", Encoding.UTF8.GetString(data));
        }

        [Fact]
        public void DesStringRoundTrip()
        {
            string secret = DESEncryption.DesEncryptString("口令 password");
            // The result differs from plain Base64 of the UTF-16 text, yet it decrypts back to the
            // full string, Chinese characters included.
            Assert.NotEqual(Convert.ToBase64String(Encoding.Unicode.GetBytes("口令 password")), secret);
            Assert.Equal("口令 password", DESEncryption.DesDecryptString(secret));
        }

        [Fact]
        public void DummyEncryptionAndCompressionLeaveDataAlone()
        {
            byte[] data = { 9, 8, 7 };
            // The Dummy types leave the array unchanged, so the encrypt and compress steps
            // together still yield 9, 8, 7.
            EHREncryption.CreateObject(EHREncryptionType.Dummy).Encrypt(new byte[8], ref data);
            EHRCompression.CreateObject(EHRCompressionType.Dummy).Compress(ref data);
            Assert.Equal(new byte[] { 9, 8, 7 }, data);
        }

        [Fact]
        public void GZipCompressesAndDecompresses()
        {
            byte[] data = Encoding.UTF8.GetBytes(new string('a', 5000));
            EHRCompression gzip = EHRCompression.CreateObject();
            gzip.Compress(ref data);
            // 5000 repeated bytes must shrink below 500, showing the default type really
            // compresses and is not the Dummy.
            Assert.True(data.Length < 500);
            gzip.Decompress(ref data);
            Assert.Equal(new string('a', 5000), Encoding.UTF8.GetString(data));
        }

        [Fact]
        public void Base64EncoderRoundTrip()
        {
            EHREncoder encoder = EHREncoder.CreateObject();
            // The default encoder is plain Base64: bytes 1, 2, 3 give AQID.
            Assert.Equal("AQID", encoder.Encode(new byte[] { 1, 2, 3 }));
            Assert.Equal(new byte[] { 1, 2, 3 }, encoder.Decode("AQID"));
        }

        [Fact]
        public void FactoriesRefuseUnknownTypes()
        {
            Assert.Throws<EHRException>(() => EHREncryption.CreateObject((EHREncryptionType)7));
            Assert.Throws<EHRException>(() => EHRCompression.CreateObject((EHRCompressionType)7));
            Assert.Throws<EHRException>(() => EHREncoder.CreateObject((EHREncoderType)7));
        }
    }
}
