using System.Security.Cryptography;
using System.Text;

[assembly: Xamarin.Forms.Dependency(typeof(FenviLio.Droid.CryptoObject))]
namespace FenviLio.Droid
{
    //=========================================================
    // CryptoObject
    //
    // The password hash sent to the server: upper-case hex SHA-256 of the UTF-8 text.
    //
    public class CryptoObject : ICryptoObject
    {
        public string GetHashValue(string text)
        {
            // A null text hashes like an empty one. The result is 64 upper-case hex characters
            // from the 32-byte digest.
            byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty));
            return System.Convert.ToHexString(hash);
        }
    }
}
