/*
 * Base job contract: the job's kind and a failure callback.
 */
using System;

using VelnoBex.Data;

namespace VelnoBex.Interfaces
{
    public interface ITMJob
    {
        TMJobType Type { get; }
        void Failed(string message);
    }
}
