/*
 * Pairs a rule name with a property name; both can be set through the constructor or the public
 * properties.
 */
namespace Mitano.Common
{
    public class AppBrokenRule
    {
        public string Name { get; set; }
        public string Property { get; set; }
        public AppBrokenRule()
        {
        }
        public AppBrokenRule(string Name, string Property)
        {
            this.Name = Name;
            this.Property = Property;
        }
    }
}
