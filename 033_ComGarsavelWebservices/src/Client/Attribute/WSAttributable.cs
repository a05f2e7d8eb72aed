using System;
namespace Com.Garsavel.Webservices.Client.Attribute
{
    /// <summary>
    ///This class contains constants to help in calling getAttribute and
    ///setAttribute for multi-valued attributes
    /// </summary>
    public class WSAttributable
    {
	public WSAttributable()
	{
	}
	
	/// <summary>
	/// Joins the values of a multi-valued attribute; both characters are Unicode private-use code
	/// points.
	/// </summary>
	public static readonly String VALUE_SEPARATOR = "" + (char) 0xe001 + (char) 0xe002;
    }
}
