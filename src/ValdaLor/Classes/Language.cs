/*
 * Declares a Language class with no members, fields or methods.
 */
namespace ValdaLor.Classes
{
    public class Language
    {
    }
}
