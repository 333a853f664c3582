namespace Obsalin.Shared;

using System;
using System.Security.Cryptography;
using System.Text;

public static class StringHelper
{
    // The last n characters, or the whole string when it is shorter.
    public static string Right(string s, int n)
    {
        return s.Length <= n ? s : s.Substring(s.Length - n);
    }

    public static string Left(this string s, int n)
    {
        return s.Length <= n ? s : s.Substring(0, n);
    }

    // The text between the first start and the next end; "" when either is absent.
    public static string GetBetween(this string s, string start, string end)
    {
        int i = s.IndexOf(start, StringComparison.Ordinal);
        if (i < 0) return "";
        i += start.Length;
        int j = s.IndexOf(end, i, StringComparison.Ordinal);
        return j < 0 ? "" : s.Substring(i, j - i);
    }

    public static string EncryptRSA(this string s, string key)
    {
        using var rsa = GetRSA(key);
        return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(s), true));
    }

    public static string DecryptRSA(this string s, string key)
    {
        using var rsa = GetRSA(key);
        return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), true));
    }

    // An empty key is the program's own key pair, kept in the user's key store; else an XML key.
    private static RSACryptoServiceProvider GetRSA(string key)
    {
        if (key == "") return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Obsalin" });
        var rsa = new RSACryptoServiceProvider();
        rsa.FromXmlString(key);
        return rsa;
    }
}
