/*
 * Version categories that TSInstallInfo assigns from product codes; Unknown, 0, is the default and
 * stays when no code matches.
 */
namespace DrameLio
{
    public enum TSVersionInfo
    {
        Unknown = 0,
        TS2009 = 1,
        TS2011 = 2,
        TS2014 = 3,
        TS2015 = 4,
    }
}
