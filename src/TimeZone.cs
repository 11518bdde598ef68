using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Time zone reference record; Code holds the system's time zone id.
    /// </summary>
    [ProtoContract]
    public class TimeZone : BaseClass
    {
        public System.TimeZoneInfo TimeZoneInfo => System.TimeZoneInfo.FindSystemTimeZoneById(Code);
    }
}
