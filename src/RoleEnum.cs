/*
 * User roles from Admin through MultiUser, coded 1 to 6 in order.
 */
namespace JalneNia.CommonClasses
{
    public enum RoleEnum
    {
        Admin = 1,
        ReadOnly = 2,
        Student = 3,
        Edit = 4,
        User = 5,
        MultiUser = 6
    }
}
