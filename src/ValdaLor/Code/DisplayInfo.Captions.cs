namespace ValdaLor.Code
{
    // Captions of the person list's columns and the document kind the trade ledger leaves out.
    // Their texts are hidden, so, like the other hidden strings, each answers its own name.
    public partial class DisplayInfo
    {
        /// <summary>
        /// These are instance fields, not constants, so each DisplayInfo can be given its own texts
        /// without affecting another. Each starts as its own field name via nameof, so renaming a
        /// field also changes its starting text. Code that compares against these texts must use
        /// the same field.
        /// </summary>
        public string Age = nameof(Age);
        public string AllRows = nameof(AllRows);
        public string AndroidName = nameof(AndroidName);
        public string BankAccountNumber = nameof(BankAccountNumber);
        public string BusinesCategory = nameof(BusinesCategory);
        public string BusinesCategoryCode = nameof(BusinesCategoryCode);
        public string CalculatePension = nameof(CalculatePension);
        public string ChangeCount = nameof(ChangeCount);
        public string ChildDateOfBirth = nameof(ChildDateOfBirth);
        public string ChildOrder = nameof(ChildOrder);
        public string ChildRelationship = nameof(ChildRelationship);
        public string ContractDate = nameof(ContractDate);
        public string ContractEndDate = nameof(ContractEndDate);
        public string ContractNumber = nameof(ContractNumber);
        public string Criteria = nameof(Criteria);
        public string DateOfBirth = nameof(DateOfBirth);
        public string DateOfEmployment = nameof(DateOfEmployment);
        public string DateOfUnEmployment = nameof(DateOfUnEmployment);
        public string Department = nameof(Department);
        public string Description = nameof(Description);
        public string Education = nameof(Education);
        public string Email = nameof(Email);
        public string EndOfInsuranceHistory = nameof(EndOfInsuranceHistory);
        public string ExtraInsuranceAmount = nameof(ExtraInsuranceAmount);
        public string ExtraInsuranceCode = nameof(ExtraInsuranceCode);
        public string FatherName = nameof(FatherName);
        public string FirstName = nameof(FirstName);
        public string Grade = nameof(Grade);
        public string HomePhone = nameof(HomePhone);
        public string InsuranceCode = nameof(InsuranceCode);
        public string InsuranceLevel = nameof(InsuranceLevel);
        public string LastName = nameof(LastName);
        public string Level = nameof(Level);
        public string MaritalStatus = nameof(MaritalStatus);
        public string NatioalCardNumber = nameof(NatioalCardNumber);
        public string Nationality = nameof(Nationality);
        public string Number = nameof(Number);
        public string OccupationalEventsFrequency = nameof(OccupationalEventsFrequency);
        public string OccupationalEventsFrequencyExtra = nameof(OccupationalEventsFrequencyExtra);
        /// <summary>
        /// Like the captions, this starts as its own name and can be reassigned per object.
        /// </summary>
        public string OpenDocumentKind = nameof(OpenDocumentKind);
        public string PersonAddress = nameof(PersonAddress);
        public string PersonInfo1 = nameof(PersonInfo1);
        public string PersonInfo2 = nameof(PersonInfo2);
        public string PersonInfo3 = nameof(PersonInfo3);
        public string PersonelCode = nameof(PersonelCode);
        public string PlaceOfBirth = nameof(PlaceOfBirth);
        public string Relationship = nameof(Relationship);
        public string Responsibility = nameof(Responsibility);
        public string School = nameof(School);
        public string Sex = nameof(Sex);
        public string SkillLevel = nameof(SkillLevel);
        public string Skills = nameof(Skills);
        public string WorkHours = nameof(WorkHours);
    }
}
