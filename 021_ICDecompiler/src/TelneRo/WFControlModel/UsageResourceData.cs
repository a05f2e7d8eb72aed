namespace TelneRo.WFControlModel
{
    /// <summary>
    /// Wraps a resource value with a flag recording whether it was shown; the flag starts false.
    /// </summary>
    internal class UsageResourceData
    {
        //Used resource has been requested
        public object Data
        {
            get;
            internal set;
        }
        //The resource is requested and displayed on the screen at least once
        public bool Used
        {
            get;
            internal set;
        }

        public UsageResourceData(object data)
        {
            Used = false;
            Data = data;
        }
    }
}
