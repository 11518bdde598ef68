/*
 * Keys for SMS sending settings: endpoint address, user name and password.
 */
namespace JalneNia.CommonClasses
{
    public enum SendSMSInfoEnum
    {
        EndPointAddress = 0,
        UserName = 1,
        Password = 2
    }
}
