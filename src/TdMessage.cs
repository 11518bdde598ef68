using System.Collections.Generic;
using System.Linq;

namespace JalneNia.MessageClasses.Standard
{
    /// <summary>
    /// An interface message "TYPE|field|field..."; it parses messages of its own type, TDMESSAGE.
    /// </summary>
    public class TdMessage : IInterfaceMessage
    {
        public string MessageType { get; set; }
        public List<string> Fields { get; set; } = new List<string>();

        public TdMessage ParseMessage(string message)
        {
            var parts = message.Split('|');
            if (!parts[0].Equals(GetType().Name, System.StringComparison.OrdinalIgnoreCase)) return null;
            return new TdMessage { MessageType = parts[0].ToUpper(), Fields = parts.Skip(1).ToList() };
        }
    }
}
