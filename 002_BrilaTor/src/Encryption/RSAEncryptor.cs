/*
 * Encrypts data with an XML public key. It cuts the data into chunks small enough for one RSA
 * operation each and writes the ciphertext blocks one after another, the layout that RSADecryptor
 * reads back.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace BrilaTor.Encryption
{
    /// <summary>
    /// 用 XML 格式的 RSA 公钥加密数据。超过一个密钥块的数据按块分段加密后依次连接。
    /// </summary>
    public class RSAEncryptor
    {
        private readonly string xmlPublicKey;

        public RSAEncryptor(string xmlPublicKey)
        {
            this.xmlPublicKey = xmlPublicKey;
        }

        /// <summary>
        /// 加密数据(PKCS#1 v1.5 填充)。
        /// </summary>
        public byte[] Encrypt(byte[] data)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xmlPublicKey);
                // PKCS#1 v1.5 padding takes 11 bytes, so a 1024-bit key fits 128 - 11 = 117
                // plaintext bytes per block. For example, 300 bytes split into 117, 117 and 66,
                // and each block encrypts to 128 bytes, giving 384 ciphertext bytes.
                int blockSize = rsa.KeySize / 8 - 11;
                using (var output = new MemoryStream())
                {
                    for (int offset = 0; offset < data.Length; offset += blockSize)
                    {
                        var block = new byte[Math.Min(blockSize, data.Length - offset)];
                        Buffer.BlockCopy(data, offset, block, 0, block.Length);
                        var encrypted = rsa.Encrypt(block, false);
                        output.Write(encrypted, 0, encrypted.Length);
                    }
                    return output.ToArray();
                }
            }
        }
    }
}
