namespace Terminal.Messaging
{
    /// <summary>
    /// The terminal's last reply to a TerminalClient request. The reply is framed like the
    /// request (TerminalClient.prepareMsg); the key of its transaction-result field is one of the
    /// terminal's hidden names, which the program holds nowhere, so no reply yields a result code.
    /// </summary>
    internal class Response
    {
        public string RawResponse = "";

        /// <summary>The transaction result code as the terminal sent it: null, as its field's key is hidden.</summary>
        public string GetTrxnResp()
        {
            return null;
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
