using System;
using System.Text;

namespace MsAdapterBase
{
    /// <summary>
    /// Decodes the credentials a client sends. enc_type 0 is plain text, 1 is Base64 of UTF-8.
    /// </summary>
    public class MsDecrypter
    {
        public bool Decrypt(string text, string key, int enc_type, out string plain)
        {
            plain = "";
            if (text == null)
            {
                return false;
            }
            switch (enc_type)
            {
                case 0:
                    plain = text;
                    return true;
                case 1:
                    try
                    {
                        // Mono's WCF host cuts a query value at '=', so the padding is put back
                        plain = Encoding.UTF8.GetString(Convert.FromBase64String(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '=')));
                        return true;
                    }
                    catch (FormatException)
                    {
                        return false;
                    }
                default:
                    return false;
            }
        }
    }
}
