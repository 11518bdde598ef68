/*
 * Holds the fields of a web API token response and its error details as plain settable properties;
 * no member here computes ExpireTime from CreatedAt and Expires_In.
 */
using System;

namespace JalneNia.CommonClasses
{
    public class WebAPIToken
    {
        public DateTime? CreatedAt { get; set; }
        public string Claims { get; set; }
        public string Access_Token { get; set; }
        public int Expires_In { get; set; }
        public DateTime? ExpireTime { get; set; }
        public string Auth_Token { get; set; }
        public string Refresh_Token { get; set; }
        /// <summary>
        /// These expiration values are kept as strings and are not parsed into dates here.
        /// </summary>
        public string Auth_Token_Expiration { get; set; }
        public string Refresh_Token_Expiration { get; set; }
        public string Token_Type { get; set; }
        public string Scope { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorSummary { get; set; }
        public string ErrorLink { get; set; }
        public string ErrorId { get; set; }
        public string ErrorCauses { get; set; }
    }
}
