// Stand-in for the game's platform server: it holds the private half of the key pair whose public half
// the client has (src/Resources/Data/RsaPublicKey.txt), a setting kept in RsaPrivateKey.pem beside it.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GameServer
{
    public static class Credentials
    {
        private static readonly RSA sKey = Load();

        private static RSA Load()
        {
            RSA rsa = RSA.Create();
            rsa.ImportFromPem(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "RsaPrivateKey.pem")));
            return rsa;
        }

        /// <summary>The text the client encrypted with Utilities.RSAEncrypt; null when it can't be read.</summary>
        public static string Decrypt(string base64)
        {
            if (string.IsNullOrEmpty(base64)) return null;
            try
            {
                return Encoding.UTF8.GetString(sKey.Decrypt(Convert.FromBase64String(base64), RSAEncryptionPadding.Pkcs1));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
