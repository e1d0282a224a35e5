/*
 * Holds the fields that ParseResponse reads from a terminal reply, with Valid telling whether
 * every field was read.
 */
namespace ValdaLor.Classes
{
    public struct NovinPosResponse
    {
        /// <summary>
        /// Maps ResponseCode to a fixed string: 92, 1 and 99 each have their own, and every other
        /// code, including the 0 left by a failed or empty parse, shares the default.
        /// </summary>
        public string ResponseText
        {
            get
            {
                int num = ResponseCode;

                switch (num)
                {
                    case 92:
                        return StringTable.StringTable.GetString2(1985665206 ^ 1985082230);
                    case 1:
                        return StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201386255);
                    default:
                        if (num == 99)
                        {
                            return StringTable.StringTable.GetString2(-1747812338 ^ -1747342444);
                        }
                        return StringTable.StringTable.GetString2(1916253098 ^ 1916575664);
                }
            }
        }

        public bool Valid;
        public string TerminalId;
        public string Rnn;
        public string Stan;
        public string BatchNumber;
        public string Pan;
        public int ResponseType;
        public int ResponseCode;
        public string Time;
    }
}
