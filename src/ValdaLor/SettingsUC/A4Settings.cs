namespace ValdaLor.SettingsUC
{
    /// <summary>The A4 page of MainSettingsForm: display fonts 0-4 and the A4 logo size.</summary>
    public class A4Settings : PaperSettings
    {
        public A4Settings() : base(0) { }
    }
}
