using System;

namespace ValdaLor.Code
{
    /// <summary>
    /// One part of the program that can send a text message (SoftwareSetup.SmsSections). ID is the
    /// SMS.SMSSections value; Keywords are indexes into SMS.SMSKeywords, given as a comma list.
    /// AutoSend and Text are read from the database by SMS.ReadDB.
    /// </summary>
    public class SMSSection
    {
        public int ID;
        public string Name;
        public int[] Keywords;
        public bool AutoSend;
        public string Text = "";

        public SMSSection(int id, string name, string keywords)
        {
            ID = id;
            Name = name;
            Keywords = Array.ConvertAll(keywords.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), int.Parse);
        }
    }

    /// <summary>An SMS gateway, as stored in one row of the panels setting (SMS.SetPanelsData).</summary>
    public class SMSPanel
    {
        public int ID;
        public string Provider;
        public string RegisterLink;
        public string LogoLink;
        public string Separator;
        public int Type;
        public string SendPattern;
        public string ResultFunction;
    }

    /// <summary>How a keyword value is written into a message (SMS.GetDBMessage).</summary>
    public enum SMSDataType
    {
        String,
        Number,
        Money,
        Date,
        Time
    }
}
