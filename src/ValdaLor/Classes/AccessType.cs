using System;
using System.Data;
using System.Data.OleDb;

using ValdaLor.Entities;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    #region AccessType Class
    /// <summary>
    /// Access Type Entitiy Class
    /// </summary>
    public class AccessType
    {
        #region Members
        /// <summary>
        /// Fields are reached only through the properties below, and the constructor also assigns
        /// through them, so a rule added to a setter also applies when an instance is built.
        /// </summary>
        private int _Id;
        private string _Name;
        private int _Value;
        private AccessRules _Rule;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets access type id value
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Gets or sets access type name
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Gets or sets access type value
        /// </summary>
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Gets or sets access type rule
        /// </summary>
        public AccessRules Rule
        {
            get { return _Rule; }
            set { _Rule = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor access type class
        /// </summary>
        /// <param name="id">access type id</param>
        /// <param name="name">access type name</param>
        /// <param name="value">forom access type value</param>
        /// <param name="rule">access rule</param>
        public AccessType(int id, string name, int value, AccessRules rule)
        {
            // Arguments are stored unchecked. A null name stays null, any int is kept as Value,
            // and Rule is held exactly as passed.
            Id = id;
            Name = name;
            Value = value;
            Rule = rule;
        }
        #endregion
    }
    #endregion
}
