using System;

namespace ValdaLor.Controls {
    /// <summary>
    /// Something that validates itself and lets handlers take part through ValidatePro.
    /// ValidatorExtender implements it and offers its Required properties to no control that does.
    /// </summary>
    public interface IValidatorPro {
        bool Validate();

        event EventHandler<ValidateProEventArgs> ValidatePro;
    }
}
