namespace TelneRo.WFControlModel
{
    /// <summary>
    /// Stands for a value that could not be created; Reason tells why.
    /// </summary>
    public class InvalidObject
    {
        public string Reason { get; private set; }

        public InvalidObject(string reason)
        {
            Reason = reason;
        }
    }
}
