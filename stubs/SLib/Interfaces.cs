// Stand-in for the maker's SLib library: the small interfaces and list type that src/ uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SLib
{
    /// <summary>An object with an id and a code.</summary>
    public interface IIdCode
    {
        long? Id { get; }
        string Code { get; }
    }

    /// <summary>An object that a list can mark as selected.</summary>
    public interface IIsSelected
    {
        bool IsSelected { get; set; }
    }

    /// <summary>A list of cached records.</summary>
    public interface ITDList : IList
    {
    }

    /// <summary>A list that is an ITDList.</summary>
    public class TDList<T> : List<T>, ITDList
    {
    }

    /// <summary>Thrown when data handed out is wrong.</summary>
    public class OutputDataException : Exception
    {
        public OutputDataException(string message) : base(message)
        {
        }
    }
}
