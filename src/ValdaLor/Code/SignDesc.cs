namespace ValdaLor.Code
{
    // One signature block of the print settings (DisplayInfo.SignDescList): up to four signers,
    // a digital-signature flag and a description line.
    public class SignDesc
    {
        public bool SignEnable;
        public int SignCount;
        public string Sign1, Sign2, Sign3, Sign4;
        public bool SignDigitalEnable;
        public bool DescEnable;
        public string Desc;
    }
}
