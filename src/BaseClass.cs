/*
 * Shared base for the serializable entities: id, code, description, timestamps and an active flag.
 * It has a virtual Merge that subclasses extend and a CompareTo that returns 0 for any argument.
 */
using ProtoBuf;
using SLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BaseClass : IIdCode, IComparable
    {

        [ProtoMember(1)]
        public Int64? Id { get; set; }

        [ProtoMember(2)]
        public String Code { get; set; }

        [ProtoMember(3)]
        public String Description { get; set; }

        [ProtoMember(4)]
        public DateTime CreatedOn { get; set; }

        [ProtoMember(5)]
        public DateTime UpdatedOn { get; set; }

        /// <summary>
        /// IsRequired forces the flag to be written even when false. Otherwise false would be
        /// omitted and read back as true from the field initializer.
        /// </summary>
        [ProtoMember(6, IsRequired = true)]
        public Boolean IsActive
        {
            get { return m_IsActive; }
            set { m_IsActive = value; }
        }
        private Boolean m_IsActive = true;

        public static List<BaseClass> GetList(IList list)
        {
            // OfType skips nulls and items that are not BaseClass, so the result can be shorter
            // than the input.
            return list.OfType<BaseClass>().ToList();
        }

        #region Methods
        public virtual void Merge(BaseClass actualObject)
        {
            // CreatedOn is not copied, so the target keeps its own creation time.
            Id = actualObject.Id;
            Code = actualObject.Code;
            Description = actualObject.Description;
            UpdatedOn = actualObject.UpdatedOn;
            IsActive = actualObject.IsActive;
        }

        #endregion

        public virtual int CompareTo(object obj)
        {
            return 0;
        }
    }
}
