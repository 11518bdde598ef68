/*
 * Chauffeur login states; WebAPI sits apart from the others at code 99.
 */
namespace JalneNia.CommonClasses
{
    public enum ChauffeurStatusEnum
    {
        LoggedIn = 1,
        LoggedOff = 2,
        WebAPI = 99
    }
}
