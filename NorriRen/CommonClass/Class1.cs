/*
 * Checks a registration code against this machine's user code. Both come from uppercase SHA-256
 * hex: the user code from the machine name, and the registration code from str2, the user code and
 * keyaaa. The fields must be set before istrue is called.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CommonClass
{
    /// <summary>
    /// 注册验证：本机的用户码和与之对应的注册码
    /// </summary>
    public class Class1
    {
        public string str2 = "";
        public string keyaaa = "";
        public int keycount;
        public int start;

        /// <summary>
        /// 注册码 regCode 是否为用户码 userCode 的注册码（由 str2、keyaaa 单向推导，从 start 起取 keycount 组，每组4位）
        /// </summary>
        public bool istrue(string userCode, string regCode)
        {
            if (userCode == "" || regCode == "") return false;
            // The hex has 64 characters, so start + keycount*4 must stay within 64 or Substring
            // throws. With start 0 and keycount 4, the expected code is four 4-character groups
            // joined by hyphens, compared case-sensitively.
            string h = Hash(str2 + userCode + keyaaa);
            string[] groups = new string[keycount];
            for (int i = 0; i < keycount; i++)
            {
                groups[i] = h.Substring(start + i * 4, 4);
            }
            return string.Join("-", groups) == regCode;
        }

        /// <summary>
        /// 本机的用户码
        /// </summary>
        public string getuserID()
        {
            return Hash(Environment.MachineName).Substring(0, 16);
        }

        private static string Hash(string s)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
            }
        }
    }
}
