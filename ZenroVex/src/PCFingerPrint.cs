using System.Security.Cryptography;
using System.Text;

namespace ZenroVex
{
    public static class PCFingerPrint
    {
        /// <summary>
        /// SHA-256 textu (UTF-8) jako 64 hexadecimálních znaků velkými písmeny; ukládá se místo kódu uživatele.
        /// </summary>
        public static string GetHash(string s)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(s ?? "")))
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
