namespace ValdaLor.EasyLock
{
    /// <summary>What the activation wizard is opened for: a first activation or an extension.</summary>
    public enum ActivationType
    {
        Activation,
        Extension
    }

    /// <summary>
    /// The outcome of LicenseManager.ValidateActivationCode. The ExtensionCheck values are the
    /// ones the wizard's offline-code page tests for (ActivationForm.SubmitCodeButton_Click).
    /// </summary>
    public enum ValidationResult
    {
        Error,
        PreviousCodeUsed,
        InvalidPC,
        TrialExpired,
        ValidCode,
        UnlimitedVersion,
        ExtensionCheckCodeInvalid,
        ExtensionCheckCodeExists,
        ExtensionCheckVersion,
        ExtensionCheckLicenseCorrect,
        ExtensionCheckLicenseInvalid,
        ExtensionCheckPassed
    }
}
