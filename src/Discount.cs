/*
 * Discount amount, flat or a percentage as IsPercentage says, with an optional applicable-from and
 * applicable-to window and a recording user name.
 */
using System;
using System.Xml.Serialization;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class Discount : BaseClass
	{
		[ProtoMember(1)]
		public Decimal Amount { get; set; }
		[ProtoMember(2)]
		public DateTime? ApplicableFrom { get; set; }
		[ProtoMember(3)]
		public DateTime? ApplicableTo { get; set; }
		[ProtoMember(4)]
		public Boolean IsPercentage { get; set; }
		[ProtoMember(5)]
		public String UserName { get; set; }
		public override void Merge(BaseClass actualObject)
		{
			var obj = (Discount)actualObject;
			// Copies Code, Description and IsActive itself instead of calling base.Merge, and
			// leaves UserName as it was.
			Code = obj.Code;
			Description = obj.Description;
			Amount = obj.Amount;
			ApplicableFrom = obj.ApplicableFrom;
			ApplicableTo = obj.ApplicableTo;
			IsPercentage = obj.IsPercentage;
			IsActive = obj.IsActive;
		}
	}
}
