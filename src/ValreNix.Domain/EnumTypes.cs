/*
 * Nests PrivacyTypes in an otherwise empty class; its values start at 1, so an unset field, 0,
 * matches no named member.
 */
namespace ValreNix.Domain
{
    public class EnumTypes
    {
        public EnumTypes()
        {
        }

        public enum PrivacyTypes
        {
            Default = 1,
            All = 2,
            Personal = 3
        }
    }

}
