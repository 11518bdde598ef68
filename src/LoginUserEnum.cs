/*
 * Named login user codes WebApi1 and WebApi2, with values 18 and 109.
 */
namespace JalneNia.CommonClasses
{
    public enum LoginUserEnum
    {
        WebApi1 = 18,
        WebApi2 = 109
    }
}
