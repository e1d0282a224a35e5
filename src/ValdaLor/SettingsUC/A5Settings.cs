namespace ValdaLor.SettingsUC
{
    /// <summary>The A5 page of MainSettingsForm: display fonts 5-9 and the A5 logo size.</summary>
    public class A5Settings : PaperSettings
    {
        public A5Settings() : base(5) { }
    }
}
