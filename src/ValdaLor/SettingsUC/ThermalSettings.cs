namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// The thermal (slip) page of MainSettingsForm: display fonts 10-14, the slip logo size and
    /// the slip width.
    /// </summary>
    public class ThermalSettings : PaperSettings
    {
        public ThermalSettings() : base(10) { }
    }
}
