/*
 * Holds an integer ID and a name behind the IEntity interface. ToString returns the name, so list
 * controls display it.
 */
using ValdaLor.Entities;

namespace ValdaLor.Classes
{
    public class Entity : IEntity
    {
        private int _id;
        private string _name;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Entity() { }
        public Entity(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public bool Search(string text)
        {
            // The text is ignored, so every entity matches any search.
            return true; // default
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
