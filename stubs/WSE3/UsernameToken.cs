// Stand-in for WSE 3.0's UsernameToken (Microsoft.Web.Services3.Security.Tokens): a user name and
// password with the fresh random nonce and creation time a WS-Security UsernameToken header carries.
using System;
using System.Security.Cryptography;

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        SendNone,
        SendHashed,
        SendPlainText
    }

    public class UsernameToken
    {
        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            Nonce = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(Nonce);
            Created = DateTime.UtcNow;
        }

        public byte[] Nonce { get; private set; }
        public DateTime Created { get; private set; }
    }
}
