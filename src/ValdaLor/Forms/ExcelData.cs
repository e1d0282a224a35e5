using System;
using System.Collections.Generic;

namespace ValdaLor.Forms
{
    public enum ExcelDataType
    {
        String,
        Integer,
        Double,
        Date,
        Time
    }

    /// <summary>
    /// What the import did with one row. Fail is the default, so a valid row that the import
    /// routine never reached counts as not saved.
    /// </summary>
    public enum AddDBResult
    {
        Fail,
        Insert,
        Update,
        Ignored
    }

    /// <summary>
    /// One column the import expects: NameFa is its title (matched against the sheet's header
    /// row), ValueDesc tells the user what goes in it, Converter (if any) turns the cell text into
    /// the value instead of the DataType checks, and DefaultValue is used when no sheet column is
    /// mapped to it. Index is the mapped position in each raw row, -1 for none.
    /// </summary>
    public class ExcelField
    {
        public string NameFa;
        public bool Nullable;
        public string ValueDesc;
        public Func<string, object> Converter;
        public ExcelDataType DataType;
        public object DefaultValue;
        public int Index = -1;

        public ExcelField(string nameFa, bool nullable, string valueDesc, Func<string, object> converter, ExcelDataType dataType, object defaultValue)
        {
            NameFa = nameFa;
            Nullable = nullable;
            ValueDesc = valueDesc;
            Converter = converter;
            DataType = dataType;
            DefaultValue = defaultValue;
        }
    }

    /// <summary>
    /// One parsed sheet row: Values in the order of ExcelData.Fields, the cell texts they came
    /// from, and the outcome text shown in the wizard.
    /// </summary>
    public class ExcelRow
    {
        public List<object> Values = new List<object>();
        public List<string> RawValues = new List<string>();
        public bool IsValid = true;
        public string Desc = "";
        public AddDBResult AddResult;
    }

    /// <summary>
    /// An import run by ExcelImportWizardForm: the expected fields, a sample table (header row
    /// first) the user can save as a template, the chosen file and sheet, the rows read, and the
    /// routine that writes the parsed rows to the database (rows, update existing).
    /// </summary>
    public class ExcelData
    {
        public List<ExcelField> Fields = new List<ExcelField>();
        public string[,] SampleData;
        public Func<List<ExcelRow>, bool, bool> AddToDB;
        public string FilePath = "";
        public int SheetIndex = 1;
        public bool ShamsiDate = true;
        public bool UpdateExist;
        public List<string[]> RawData = new List<string[]>();
        public List<ExcelRow> FieldsData = new List<ExcelRow>();

        public ExcelData(string[,] sampleData, Func<List<ExcelRow>, bool, bool> addToDB)
        {
            SampleData = sampleData;
            AddToDB = addToDB;
        }
    }

    /// <summary>Options of the attendance import, handed to its writing routine.</summary>
    public class Bools
    {
        public bool UpdateExist;
        public bool IncTimeWizard1;
        public bool IncTimeWizard2;
        public bool DecTimeWizard1;
        public bool DecTimeWizard2;
    }

    /// <summary>
    /// An import whose writing routine takes the Bools options: the wizard's update choice is
    /// copied into Options.UpdateExist when the rows are written.
    /// </summary>
    public class ExcelData2 : ExcelData
    {
        public Bools Options = new Bools();

        public ExcelData2(string[,] sampleData, Func<List<ExcelRow>, Bools, bool> addToDB)
            : base(sampleData, null)
        {
            AddToDB = (rows, update) =>
            {
                Options.UpdateExist = update;
                return addToDB(rows, Options);
            };
        }
    }
}
