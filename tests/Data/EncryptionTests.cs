/*
 * Checks that RSAEncryptor and RSADecryptor round-trip a connection string too long for one RSA
 * block. A fresh 1024-bit key pair is used, and its public and private halves are passed as XML
 * strings.
 */
using System.Security.Cryptography;
using System.Text;
using BrilaTor.Encryption;
using Xunit;

namespace Tests.Data
{
    public class EncryptionTests
    {
        [Fact]
        public void ConnectionStringLongerThanOneKeyBlockRoundTrips()
        {
            string publicKey, privateKey;
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                publicKey = rsa.ToXmlString(false);
                privateKey = rsa.ToXmlString(true);
            }
            // A 1024-bit key gives 128-byte RSA blocks, and this string is over 200 UTF-8 bytes,
            // so encryption has to span several blocks.
            var text = "metadata=res://SystemKernel/Psychological.csdl|res://SystemKernel/Psychological.ssdl|res://SystemKernel/Psychological.msl;provider=System.Data.SQLite;provider connection string=\"Data Source=|DataDirectory|Psychological.db\"";

            var encrypted = new RSAEncryptor(publicKey).Encrypt(Encoding.UTF8.GetBytes(text));

            Assert.Equal(text, Encoding.UTF8.GetString(new RSADecryptor(privateKey).Descrypt(encrypted)));
        }
    }
}
