namespace ValdaLor.Forms
{
    /// <summary>
    /// The business profile (name, phone, address, codes): the settings window opened at its first
    /// page, the profile page (ProfileSettings).
    /// </summary>
    public class ProfileForm : MainSettingsForm
    {
        public ProfileForm() : base(0) { }
    }
}
