/*
 * Delegate that takes one terminology check request.
 */
using Pass.AddIn.Core;
using VelnoBex.Interfaces;
using VelnoBex.Data;

namespace VelnoBex
{
    public delegate void CheckTokenHandler(ITerminologyCheckData checkData);

}
