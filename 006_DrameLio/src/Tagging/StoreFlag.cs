using System.Linq;

namespace DrameLio.Tagging
{
    /// <summary>
    ///  Flag
    /// </summary>
    public enum StoreFlag
    {
        /// <summary>
        /// Store from content. Fields are ignored.
        /// </summary>
        storeContent = 0x0001,
        /// <summary>
        /// Store from fileds. Content are ignored.
        /// </summary>
        storeFields = 0x0002,
    }
}
