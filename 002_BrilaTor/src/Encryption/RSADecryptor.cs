/*
 * Decrypts data produced by RSAEncryptor. It splits the data into ciphertext blocks the size of
 * the key, decrypts each block with the XML private key, and joins the plaintext pieces in order.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace BrilaTor.Encryption
{
    /// <summary>
    /// 用 XML 格式的 RSA 私钥解密 <see cref="RSAEncryptor"/> 加密的数据, 按密钥块逐段解密。
    /// </summary>
    public class RSADecryptor
    {
        private readonly string xmlPrivateKey;

        public RSADecryptor(string xmlPrivateKey)
        {
            this.xmlPrivateKey = xmlPrivateKey;
        }

        /// <summary>
        /// 解密数据(PKCS#1 v1.5 填充)。
        /// </summary>
        public byte[] Descrypt(byte[] data)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xmlPrivateKey);
                // One ciphertext block is the key length in bytes, e.g. 128 for a 1024-bit key;
                // the input must be a whole number of such blocks, which is the layout
                // RSAEncryptor writes.
                int blockSize = rsa.KeySize / 8;
                using (var output = new MemoryStream())
                {
                    // Empty input skips the loop and returns an empty array.
                    for (int offset = 0; offset < data.Length; offset += blockSize)
                    {
                        var block = new byte[Math.Min(blockSize, data.Length - offset)];
                        Buffer.BlockCopy(data, offset, block, 0, block.Length);
                        var decrypted = rsa.Decrypt(block, false);
                        output.Write(decrypted, 0, decrypted.Length);
                    }
                    return output.ToArray();
                }
            }
        }
    }
}
