/*
 * Returns a new list of only the server termbases from a project's termbase configuration, in
 * their configured order. A null project, configuration or termbase collection gives an empty list
 * rather than null.
 */
using System.Collections.Generic;
using System.Linq;
using Garletor.ProjectApi;
using Garletor.ProjectApi.TermbaseApi;

namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology
{
	internal class MultitermRepository
	{
       internal List<IProjectTermbase> GetServerTermbases(IProject project)
       {
           var projectTermbases = new List<IProjectTermbase>();
           if (project != null && project.TermbaseConfiguration != null && project.TermbaseConfiguration.Termbases!=null) {

               var termbases = project.TermbaseConfiguration.Termbases;
               
                projectTermbases.AddRange(termbases.Where(termbase => termbase.IsServerTermbase()));
                
			}
            return projectTermbases;
		}
	}
}
