using System;

namespace Garletor.Elnemex.Licensing
{
    // Define the known editions, each is represented by a bit so that it can avoid the
    // need for sequential integers.  This also allows for bitwise flag checking.
    [Flags]
    public enum LicenseEdition
    {
        /// <summary>
        /// Each edition has its own bit, so a license type can be tested against several editions
        /// with a single AND.
        /// </summary>
        University = 0x01,
        Professional = 0x02,
        Team5 = 0x04,
        Team10 = 0x08,
        TeamUnlimited = 0x10,
        Collaboration = 0x20,
        Essential = 0x40,
        TranslatorCounted = 0x80,
    }
}
