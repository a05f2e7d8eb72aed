/*
 * Thrown to abort parsing; ParseFile returns Constants.FileCheckFailed for it.
 */
using System;

namespace PeldeZo
{
    public class FileCheckFailedException : Exception
    {
        public FileCheckFailedException()
        {
        }
    }
}
