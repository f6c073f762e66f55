/*
 * Pairs a privilege category with a privilege name; the subclass adds a boolean value.
 */
namespace Ocularis
{
    public class PrivilegeValue
    {
        public string Category;
        public string Privilege;

        public PrivilegeValue()
        {
        }
    };

    public class BoolPrivilegeValue : PrivilegeValue
    {
        public bool Value;

        public BoolPrivilegeValue() 
        {
        }
    };
}
