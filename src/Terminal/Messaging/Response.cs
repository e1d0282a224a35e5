using System.Collections.Generic;

namespace Terminal.Messaging
{
    /// <summary>
    /// The terminal's last reply to a TerminalClient request. The reply is framed like the
    /// request (TerminalClient.prepareMsg): a 4-digit length, a 2-character tag with a 3-digit
    /// body length, then fields of a 2-character key, a 3-digit value length and the value.
    /// The key of the transaction-result field is one of the terminal's hidden names, which are
    /// not in the repository: until TrxnRespKey is set, no reply yields a result code.
    /// </summary>
    internal class Response
    {
        public static string TrxnRespKey;

        public string RawResponse = "";

        /// <summary>The fields of the reply's body by key; a frame that ends early keeps the fields read so far.</summary>
        private Dictionary<string, string> GetFields()
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            string raw = (RawResponse ?? "").TrimEnd('\0');
            for (int i = 4 + 5; i + 5 <= raw.Length; )
            {
                int length;
                if (!int.TryParse(raw.Substring(i + 2, 3), out length) || i + 5 + length > raw.Length)
                    break;
                fields[raw.Substring(i, 2).Trim()] = raw.Substring(i + 5, length);
                i += 5 + length;
            }
            return fields;
        }

        /// <summary>The transaction result code as the terminal sent it, or null when the reply holds none.</summary>
        public string GetTrxnResp()
        {
            string value;
            if (TrxnRespKey == null || !GetFields().TryGetValue(TrxnRespKey.Trim(), out value))
                return null;
            return value;
        }

        /// <summary>Text for a result code; 0 (no code could be read) gives the "result unknown" text.</summary>
        public string ResponseText(int code)
        {
            if (code == 0)
                return "نتیجه تراکنش نامشخص است";
            return "کد پاسخ پایانه: " + code;
        }
    }
}
