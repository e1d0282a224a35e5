namespace ValdaLor.Classes
{
    /// <summary>
    /// A kind of quantity whose units convert into each other. UnitGroups[i] is the group of
    /// UnitConverter.Units[i]; UnitConverter.Convert treats the temperature group by its name.
    /// </summary>
    public class UnitGroup
    {
        public string Name { get; set; }

        public UnitGroup(string name)
        {
            Name = name;
        }

        public static UnitGroup[] UnitGroups = new UnitGroup[]
        {
            new UnitGroup("طول"),
            new UnitGroup("جرم"),
            new UnitGroup("مساحت"),
            new UnitGroup("حجم"),
            new UnitGroup("زمان"),
            new UnitGroup("فشار"),
            new UnitGroup("دما")
        };
    }
}
