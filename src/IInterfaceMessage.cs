namespace JalneNia.MessageClasses.Standard
{
    /// <summary>
    /// A kind of interface message; Utils.ParseMessages finds its implementations by class name.
    /// </summary>
    public interface IInterfaceMessage
    {
        TdMessage ParseMessage(string message);
    }
}
