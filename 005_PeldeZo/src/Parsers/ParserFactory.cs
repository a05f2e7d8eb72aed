using PeldeZo.Resources;
using System;

namespace PeldeZo.Parsers
{
    /// <summary>
    /// Class for generating parser instances
    /// </summary>
    static class ParserFactory
    {
        /// <summary>
        /// Gets an instance of <see cref="JsonFileParser"/> or <see cref="ResjsonFileParser"/> or <see cref="ArbFileParser"/>, depending on the <paramref name="extension"/> specified.
        /// </summary>
        /// <param name="extension">The file extension of the file you intend to parse</param>
        /// <returns>The correct type of parser instance for the file specified - 
        /// <see cref="JsonFileParser"/> or <see cref="ResjsonFileParser"/> or <see cref="ArbFileParser"/>
        /// or returns <c>null</c> if none of these extensions is applicable.</returns>
        /// <exception cref="NullReferenceException">Thrown when <paramref name="extension"/> is null (not empty)</exception>
        public static FileParser Get(string extension)
        {
            // Null is rejected with an exception, while an empty or unknown extension returns
            // null.
            if (extension == null)
            {
                throw new NullReferenceException("extension");
            }
            // Lowercases the extension and strips the leading dot, so ".ARB", "arb" and "Arb" all
            // select the same parser.
            string str = extension.ToLower().TrimStart('.');
            switch (str)
            {
                #region json
                case "json":
                    return new JsonFileParser();
                #endregion json

                #region resjson
                case "resjson":
                    return new ResjsonFileParser();
                #endregion resjson

                #region arb
                case "arb":
                    return new ArbFileParser();
                #endregion arb

                default:
                    return null;
            }
        }
    }
}
