using System.Collections.Generic;
using ValdaLor.Classes;
using Xunit;

namespace TelnoVik.Tests
{
    // Kept outside the test project until UserAccess compiles (it waits for Utils); then move it
    // into FrameworkTests.
    public class FrameworkPendingTests
    {
        // The rights saved per user and form (a bit per rule) decide what a screen allows, as the
        // screens ask it (LoanPersonListForm: GetFromTag(tag).HasAccess(rule)).
        [Fact]
        public void UserAccessFlagsDecideEachRule()
        {
            User.CurrentUser = new User
            {
                AccessList = new List<UserAccess>
                {
                    new UserAccess { FormTag = "Persons", Value = (int)(AccessRules.View | AccessRules.Edit) },
                    new UserAccess { FormTag = "Products", Value = (int)AccessRules.View }
                }
            };
            UserAccess persons = UserAccess.GetFromTag("Persons");
            Assert.True(persons.HasAccess(AccessRules.View) && persons.HasAccess(AccessRules.Edit));
            Assert.False(persons.HasAccess(AccessRules.Add));
            Assert.False(UserAccess.GetFromTag("Products").HasAccess(AccessRules.Delete));
            Assert.False(UserAccess.GetFromTag("Stores").HasAccess(AccessRules.View));
        }
    }
}
