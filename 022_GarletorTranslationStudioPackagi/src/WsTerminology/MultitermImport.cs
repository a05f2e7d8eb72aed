/*
 * Builds a local termbase from a WorldServer terminology kit. ParseXcs must run before
 * CreateTermbaseAndAddTerms, because the Xcs object it fills supplies the languages, attributes
 * and definition file used later. The main method writes an import XML from the TBX file,
 * generates a termbase definition, and creates the termbase through the interop Application. It
 * then registers an import definition and the kit layouts, renames the attachments folder and
 * imports. Each local project termbase is then exported and imported into the new termbase.
 * Generated files go into the folder holding the TBX file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Garletor.Core.Globalization;
using Garletor.MultiTerm.Core.Common.Interfaces;
using Garletor.MultiTerm.Core.Common.Utilities;
using Garletor.MultiTerm.TMO.Interop;
using Garletor.ProjectApi;
using Garletor.ProjectApi.TermbaseApi;
using System.Xml.Linq;
using Garletor.TranslationStudio.Packaging.WorldServer.Terminology;
using ImportDefinition=Garletor.MultiTerm.TMO.Interop.ImportDefinition;
using Garletor.Desktop.IntegrationApi.Interfaces;

namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology
{
	public class MultitermImport
    {
        /// <summary>
        /// Changing this name moves the import XML, the base path given to the import definition
        /// and the media folder name together.
        /// </summary>
        private static readonly string IMPORT_BASE_FILE_NAME = "WorldServerTD";
        private static readonly string EXPORT_BASE_FILE_NAME = "WorldServerTDExport";
        private static readonly string MULTITERM_LAYOUTS_FILE_NAME = "MultiTermLayouts.xml";
        private readonly IPluginLoggerFactory _logger;
        /// <summary>
        /// ParseXcs fills this object, and TdLangs, the TBX entry builder and CreateXdtFile read it
        /// later, so it keeps state between calls.
        /// </summary>
        private Xcs xcs;

        public MultitermImport(IPluginLoggerFactory logger)
        {
            _logger = logger;
            xcs = new Xcs(logger);
        }

		internal List<TdLang> TdLangs
		{
			get { return xcs.TdLangs; }
		}

        public void ParseXcs(string xcsFilePath)
        {
            xcs.ParseXcs(xcsFilePath);
        }

        /// <summary>
        /// Returns a local termbase info for termbasePath whose Termbase is the new interop
        /// termbase, which is closed before the method returns. The source language's display name
        /// goes into every import definition used.
        /// </summary>
        public ITermbaseInfo CreateTermbaseAndAddTerms(String termbasePath, String tbxPath, String termbaseName, IProject project, Language srcLanguage)
        {
            var log = _logger.GetLogger("MultitermImport");
            
            var wsKitRoot = GetWsKitRoot(tbxPath);
            var tbxEntries = new TbxEntries(createLangNameDic(project), xcs, tbxPath);

            // The XML is written as WorldServerTD.xml, while the import definition gets the same
            // path without the .xml extension.
            tbxEntries.CreateTDImportXml(Path.Combine(wsKitRoot, IMPORT_BASE_FILE_NAME+".xml"));
			
			// create xdt file
			var xdtFilePath = CreateXdtFile(wsKitRoot, tbxEntries.EntryAttrNames, tbxEntries.IndexAttrNames, tbxEntries.TermAttrNames, project);

            var termbaseFolder = wsKitRoot;

            //call the local _MultitermApi to import
            var multitermApi = new Application();
            log.InfoFormat("Calling _MultitermApi.LocalRepository.Connect");
            // Opens the local repository with an empty user and password. It is disconnected only
            // at the end of this method.
            multitermApi.LocalRepository.Connect("", "");
            log.InfoFormat("Finished calling _MultitermApi.LocalRepository.Connect");

            log.InfoFormat("Calling _MultitermApi.LocalRepository.Termbases.New");
            // The .xdt from CreateXdtFile must exist at this point, because the termbase is
            // created from it.
            var newTermbase = multitermApi.LocalRepository.Termbases.New(termbaseName, "", xdtFilePath, termbasePath);
            log.InfoFormat("Finished calling _MultitermApi.LocalRepository.Termbases.New");

            // This only registers the definition; the import itself runs later in ProcessImport.
            var impDef = ImportWsImportDefinition(newTermbase, wsKitRoot, IMPORT_BASE_FILE_NAME, srcLanguage);

            ImportMultiTermLayoutDefinitions(newTermbase, wsKitRoot);

            // Runs before ProcessImport, so the attachments folder already has its new name when
            // the import starts.
            ChangeAttachmentDirName(wsKitRoot);

            log.InfoFormat("Calling impDef.ProcessImport");
            impDef.ProcessImport(MtTaskType.mttProcess, "", "");
            log.InfoFormat("Finished calling impDef.ProcessImport");
            
            log.InfoFormat("Calling TermbaseUtilities.CreateTermbase");
            var result = TermbaseUtilities.CreateTermbase(termbasePath, null, TermbaseType.Local);
            log.InfoFormat("Finished calling TermbaseUtilities.CreateTermbas");
            result.Termbase = newTermbase;

            log.InfoFormat("Calling newTermbase.Close()");
            if (project != null && project.TermbaseConfiguration != null)
            {
                foreach (var projectTermbase in project.TermbaseConfiguration.Termbases)
                {
                    if (projectTermbase.IsLocalTermbase())
                    {
                        // Each local termbase is added to the repository, exported into the kit
                        // root and closed. Its export file is then imported into the new termbase
                        // before the next termbase starts.
                        var multitermTermbase = ConvertToInteropTermbase(projectTermbase, multitermApi);
                        // Every pass writes to the same export file name, so each export replaces
                        // the one before; that is why its import follows at once.
                        var expDefResult = ImportWsExportDefinition(multitermTermbase, wsKitRoot, EXPORT_BASE_FILE_NAME);
                        expDefResult.ExportDefinition.ProcessExport(MtTaskType.mttProcess, "", "");
                        multitermTermbase.Close();

                        //off to the next import
                        ImportDefinition importDefinition = ImportWsImportDefinition(newTermbase, wsKitRoot, expDefResult.ExportFileName, srcLanguage);
                        importDefinition.ProcessImport(MtTaskType.mttProcess, "", "");
                    }
                }
            }
            
            newTermbase.Close();
            log.InfoFormat("Finished calling newTermbase.Close()");
            log.InfoFormat("Calling _MultitermApi.LocalRepository.Disconnect()");
            multitermApi.LocalRepository.Disconnect();
            log.InfoFormat("Finished calling _MultitermApi.LocalRepository.Disconnect()");
            return result;
        }

            
        /// <summary>
        /// Registers the termbase in the local repository by path and name, then returns the last
        /// item in the collection, which assumes Add appends.
        /// </summary>
        private static Garletor.MultiTerm.TMO.Interop.Termbase ConvertToInteropTermbase(Garletor.ProjectApi.TermbaseApi.IProjectTermbase termbase, Garletor.MultiTerm.TMO.Interop.Application multitermApi)
        {
            var path = GetTermbasePath(termbase);
            multitermApi.LocalRepository.Termbases.Add(path, termbase.Name, "");
            var lastIndex = multitermApi.LocalRepository.Termbases.Count - 1;
            return multitermApi.LocalRepository.Termbases[lastIndex];
        }
        
        /// <summary>
        /// Parses the settings XML and returns the text of the root's first child named Path,
        /// matched in any letter case. First throws InvalidOperationException if no such child
        /// exists.
        /// </summary>
        private static string GetTermbasePath(IProjectTermbase termbase)
        {
            string path;
            using (TextReader textReader = new StringReader(termbase.SettingsXml))
            {
                path = XElement.Load(textReader)
                    .Elements()
                    .Where(element => element.Name.LocalName.Equals("Path", StringComparison.InvariantCultureIgnoreCase))
                    .Select(element => new {Value = element.Value}).First().Value;
            }
            return path;
        }
        
        private String GetWsKitRoot(String tbxPath) {
            FileInfo tdxFile = new FileInfo(tbxPath);
            return tdxFile.DirectoryName;
        }

        /// <summary>
        /// Fills the embedded .xdi template: ***SourceLanguage*** becomes the language's display
        /// name and ***BaseFileName*** becomes the kit root plus importFileName. The result is
        /// written as WorldServerImportDefinition.xdi and that file is registered on the termbase.
        /// </summary>
        private ImportDefinition ImportWsImportDefinition(ITermbase termbase, String wsKitRoot, String importFileName, Language srcLanguage)
        {
            var importDefinitionPath = Path.Combine(wsKitRoot, "WorldServerImportDefinition.xdi");
            var assembly = Assembly.GetExecutingAssembly();
            var resourceName = "Garletor.TranslationStudio.Packaging.WorldServer.Terminology.WorldServerImportDefinition.xdi";
            using (var reader = new StreamWriter(importDefinitionPath))
            {
                var wsImportFilePath = Path.Combine(wsKitRoot, importFileName);
                // If the resource name does not match, GetManifestResourceStream returns null and
                // the StreamReader constructor throws ArgumentNullException.
                using (var stream = new StreamReader(assembly.GetManifestResourceStream(resourceName)))
                {
                    var result = stream.ReadToEnd();
                    result = result.Replace("***SourceLanguage***", srcLanguage.DisplayName);
                    result = result.Replace("***BaseFileName***", wsImportFilePath);
                    reader.Write(result);
                    reader.Flush();
                    reader.Close();
                }
            }
            _logger.GetLogger("MultitermImport").InfoFormat("Calling termbase.ImportDefinitions.Add");
            // A random number from 0 to 9999 is added to the name, because this runs once for the
            // kit and again for each merged local termbase on the same termbase.
            var random = new Random();
            var impDef = termbase.ImportDefinitions.Add("WorldServer Import Definition" + random.Next(10000), "Import definition for WorldServer TD entries", importDefinitionPath);   
            _logger.GetLogger("MultitermImport").InfoFormat("Finished calling termbase.ImportDefinitions.Add");
            return impDef;
        }

        /// <summary>
        /// Uses the same template approach for export, but replaces only ***BaseFileName***. The
        /// result is saved as WorldServerImportDefinition.xdx, and the full export path is returned
        /// with the definition so the caller can import that file.
        /// </summary>
        private ExportDefinitionResult ImportWsExportDefinition(ITermbase termbase, String wsKitRoot, String exportFileName)
        {
            var exportDefinitionPath = Path.Combine(wsKitRoot, "WorldServerImportDefinition.xdx");
            String wsExportFilePath = "";
            using (var reader = new StreamWriter(exportDefinitionPath))
            {
                wsExportFilePath = Path.Combine(wsKitRoot, exportFileName);
                var assembly = Assembly.GetExecutingAssembly();
                var resourceName = "Garletor.TranslationStudio.Packaging.WorldServer.Terminology.WorldServerExportDefinition.xdx";
                using (var stream = new StreamReader(assembly.GetManifestResourceStream(resourceName)))
                {
                    var result = stream.ReadToEnd();
                    result = result.Replace("***BaseFileName***", wsExportFilePath);
                    reader.Write(result);
                    reader.Flush();
                }
            }
            _logger.GetLogger("MultitermImport").InfoFormat("Calling termbase.ImportDefinitions.Add");
            var random = new Random();
            var expDef = termbase.ExportDefinitions.Add("WorldServer Export Definition" + random.Next(10000), "Export definition for WorldServer TD entries", exportDefinitionPath);
            _logger.GetLogger("MultitermImport").InfoFormat("Finished calling termbase.ImportDefinitions.Add");
            return new ExportDefinitionResult
                {
                    ExportDefinition = expDef,
                    ExportFileName = wsExportFilePath
                };
        }

        /// <summary>
        /// Pairs a registered export definition with the file path it exports to.
        /// </summary>
        private class ExportDefinitionResult
        {
            public ExportDefinition ExportDefinition { get; set; }
            public string ExportFileName { get; set; }
        }

        /// <summary>
        /// Does nothing if the kit has no MultiTermLayouts.xml. Layout files are resolved against
        /// the kit root; missing ones are logged and skipped.
        /// </summary>
        private void ImportMultiTermLayoutDefinitions(ITermbase termbase, String wsKitRoot) {
            var path = Path.Combine(wsKitRoot, MULTITERM_LAYOUTS_FILE_NAME);
			if (!new FileInfo(path).Exists) {
				return;
			}

			var document = new XmlDocument();
			document.Load(path);

			var layoutNodes = document.DocumentElement.SelectNodes("//Layout");
			foreach (XmlNode layoutNode in layoutNodes) {
				// Each Layout element needs LayoutName, LayoutDesc and LayoutFile children; if one
				// is missing it is null and the InnerText access throws.
				var name = layoutNode.SelectSingleNode("LayoutName");
				var desc = layoutNode.SelectSingleNode("LayoutDesc");
				var layoutFile = layoutNode.SelectSingleNode("LayoutFile");
				var layoutFilePath = Path.Combine(wsKitRoot, layoutFile.InnerText);
				if (!new FileInfo(layoutFilePath).Exists) {
					_logger.GetLogger("MultitermImport").WarnFormat("Could not find layout file in kit: {0}",layoutFile.InnerText);
					continue;
				}

                _logger.GetLogger("MultitermImport").InfoFormat("Calling termbase.LayoutDefinitions.Add: {0}", name.InnerText);
                
                bool alreadyExists = false;
				if (termbase.LayoutDefinitions.Count > 0) {
					for (int n = 0; n < termbase.LayoutDefinitions.Count; n++) {
						// The match is exact and case-sensitive, so a name that differs only in
						// case is added again.
						if (termbase.LayoutDefinitions[n].Name.Equals(name.InnerText)) {
							alreadyExists = true;
							break;
						}
					}
				}
				if (!alreadyExists) {
					termbase.LayoutDefinitions.Add(name.InnerText, desc.InnerText, layoutFilePath);
				}
                _logger.GetLogger("MultitermImport").InfoFormat("Finished calling termbase.LayoutDefinitions.Add: {0}", name.InnerText);
			}
		}

        /// <summary>
        /// Moves attachments to media_WorldServerTD inside the kit root when the folder exists.
        /// MoveTo throws IOException if that target already exists.
        /// </summary>
        private void ChangeAttachmentDirName(String wsKitRootDir) {
            var attachmentsDir = new DirectoryInfo(Path.Combine(wsKitRootDir, "attachments"));
            if (attachmentsDir.Exists) {
                attachmentsDir.MoveTo(Path.Combine(wsKitRootDir, "media_" + IMPORT_BASE_FILE_NAME));
            }
        }

		/// <summary>
		/// Indexes the XCS languages by code, with a later duplicate replacing an earlier one. It
		/// then adds each project language index whose ISO abbreviation is not yet present.
		/// </summary>
		private Dictionary<String, TdLang> createLangNameDic(IProject project)
		{
            var langDic = new Dictionary<string, TdLang>();
            foreach (var l in TdLangs)
			{
				langDic[l.LangCode]=l;
			}
            if (project != null && project.TermbaseConfiguration != null)
            {
                foreach (var languageIndex in project.TermbaseConfiguration.LanguageIndexes)
                {
                    String langCode = languageIndex.Language.IsoAbbreviation;
                    if (!langDic.ContainsKey(langCode))
                    {
                        // Setting LangCode resolves the derived code at once, so any failure there
                        // surfaces from this method.
                        langDic.Add(langCode, new TdLang(_logger) {LangCode = langCode, LangName = languageIndex.Language.DisplayName});
                    }
			    }
		    }
            return langDic;
	    }

		/// <summary>
		/// Writes WorldServer.xdt into the kit root through Xcs, using the three attribute maps
		/// gathered by TbxEntries, and returns its path for Termbases.New.
		/// </summary>
		private string CreateXdtFile(string wsKitRootDir, IDictionary<string, TdField> tbxEntryAttrs, IDictionary<string, TdField> tbxIndexAttrs, IDictionary<string, TdField> tbxTermAttrs, IProject project)
		{
			var xdtFilePath = Path.Combine(wsKitRootDir, "WorldServer.xdt");
			xcs.CreateXdtFile(xdtFilePath, tbxEntryAttrs, tbxIndexAttrs, tbxTermAttrs, project);
			return xdtFilePath;
		}
	}
}
