/*
 * Wraps one Property value in a container with a single member.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class PropertyInformation
    {
        public Property Property { get; set; }
    }
}
