namespace ValdaLor.Code
{
    /// <summary>
    /// One message for SMSSendingForm: the recipient's name and mobile number and the text. The
    /// form sends it to Mobile and writes back the gateway's answer (Result) and whether it was
    /// sent (Send).
    /// </summary>
    public class SMSMessage
    {
        public string Name;
        public string Mobile;
        public string Message;
        public string Result = "";
        public bool Send;

        public SMSMessage(string name, string mobile, string message)
        {
            Name = name;
            Mobile = mobile;
            Message = message;
        }
    }
}
