using System;
using System.Windows.Forms;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

using DnFTPExportTarget.Properties;

namespace DnFTPExportTarget
{
  /// <summary>
  /// The add-in: keeps the host's tools and its add-in record for the other classes and opens the
  /// setup of connections, users and e-mail.
  /// </summary>
  public class AddInComponent : AddIn
  {
    public static CPAIApplicationTools AppTools { get; private set; }
    public static CPAIAddIn AddIn { get; private set; }

    public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
    {
      // The ident is the one the start-up scripts address ("/addinmsg "FTPExportTarget" ...").
      init.Ident = "FTPExportTarget";
      init.ReferFile = "DnFTPExportTarget.dll";
      init.Name = Resources.strAddInName;
      init.InfoText = Resources.strAddInInfo;
      init.Style = enmPAIStyle.EDITABLE;

      AppTools = apptools;
      AddIn = addin;
      return 0;
    }

    public override int Setup()
    {
      DoSetup();
      return 0;
    }

    /// <summary>
    /// Opens the setup dialog; what it changed is stored when it closes with OK, which the result
    /// tells.
    /// </summary>
    public static bool DoSetup()
    {
      using (var setup = new SetupForm())
      {
        return setup.ShowDialog() == DialogResult.OK;
      }
    }
  }
}
