using System.Data.OleDb;

using ValdaLor.Entities;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    #region AccessForm Class
    /// <summary>
    /// Access Form Entitiy Class
    /// </summary>
    public class AccessForm
    {
        #region Members
        /// <summary>
        /// Fields are reached only through the properties below, and the constructor assigns
        /// through those properties too, so logic added to a setter also runs when an instance is
        /// built.
        /// </summary>
        private int _Id;
        private string _Name;
        private string _Tag;
        private string _NameFa;
        private int _AccessValue;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets access form id value
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Gets or sets access form name
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Gets or sets access form tag
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        /// <summary>
        /// Gets or sets access form name fa
        /// </summary>
        public string NameFa
        {
            get { return _NameFa; }
            set { _NameFa = value; }
        }

        /// <summary>
        /// Gets or sets access form access value
        /// </summary>
        public int AccessValue
        {
            get { return _AccessValue; }
            set { _AccessValue = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor AccessForm class
        /// </summary>
        /// <param name="id">access form id</param>
        /// <param name="name">access form name</param>
        /// <param name="tag">access form tag</param>
        /// <param name="fa">access form name fa</param>
        /// <param name="value">access form access value</param>
        public AccessForm(int id, string name, string tag, string fa, int value)
        {
            // No argument is checked here. Null strings stay null and any int is accepted as the
            // access value, so callers must pass the values they intend to keep.
            Id = id;
            Name = name;
            Tag = tag;
            NameFa = fa;
            AccessValue = value;
        }
        #endregion
    }
    #endregion
}
