/*
 * Builds a localized target file from a source assembly plus resource data files, and re-signs the
 * result. CreateAssembly picks one of two modes from the target name. If the name does not end in
 * "resources.dll", the source is read with Mono.Cecil, its matching embedded resources are
 * replaced, and the whole definition is written out. If it does, a new assembly is built with
 * Reflection.Emit, taking its name, version, culture and attributes from the source.
 * BuildTargetAssembly runs CreateAssembly, AddResources and CloseAssembly in that order on
 * instance state, or hands the work to an external builder.exe. Every step returns null on success
 * or a BuildResult describing the failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using TelneRo.ReflectionHelper;
using ResourceReaderWriter;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace TargetBuildLib
{
	public class TargetBuilder
	{
		/// <summary>
		/// Set by CreateAssembly; CloseAssembly reads the target path from here, not from its own
		/// parameter, so CreateAssembly must run first on the same instance.
		/// </summary>
		private BuildData _BuildData = null;
		/// <summary>
		/// This field and the next four are filled only by CreateAssembly in emit mode, and stay
		/// null in source mode. AddResource, CopyResources and CloseAssembly use them.
		/// </summary>
		System.Reflection.Emit.AssemblyBuilder AssBuilder;
		System.Reflection.Emit.ModuleBuilder Module;
		System.Reflection.Assembly Ass;
		System.Reflection.AssemblyName AssName;
		FileInfo FiTarget;
		/// <summary>
		/// Written only by CopySourceAssemblyCustomAttributes, which clears it whenever the
		/// attribute copy fails or delay signing was on.
		/// </summary>
		string KeyFile;
		//When generating the source assembly, we have to use MonoCecil to alter the de-compiled code
		private bool _GenerateSourceAssembly = false;
		/// <summary>
		/// Holds every resource file stream opened by AddResource, across all resources of one
		/// build. The streams stay open until CloseTemporaryResourceStreams, so streams handed to
		/// the module remain readable until CloseAssembly saves.
		/// </summary>
		private FileStream[] _tempResourceStreams;
		/// <summary>
		/// The Cecil definition read in source mode. AddResourceToAssemblyDefinition swaps
		/// resources in it, and CloseAssembly writes it to the target.
		/// </summary>
		private Mono.Cecil.AssemblyDefinition _AssemblyDef;

		/// <summary>
		/// Writes the first resource data file into a standalone resources file at TargetFileName,
		/// without building any assembly. Blob entries (a type name plus serialized bytes) are
		/// written first unless WriteDifferences is set. After them comes every entry that can be
		/// read. Returns null on success, or a BuildResult for any exception.
		/// </summary>
		public BuildResult CreateSingleResourceFile(BuildData builddata)
		{
			try
			{
				// Only the first entry is used. An empty Resources list throws here and comes back
				// as a BuildResult.
				ResourceData rd = builddata.Resources[0];
				FileStream fs = new FileStream(builddata.ResourceDataPath + '\\' + rd.FileName, FileMode.Open);
				ResourcesReader rr = new ResourcesReader(fs, true);
				ResourceWriter rw = new ResourceWriter(builddata.TargetFileName);
				IDictionaryEnumerator ide;
				Hashtable h = rr.GetBlobData();
				if (!builddata.WriteDifferences)
				{
					if (h != null && h.Count > 0)
					{
						ide = h.GetEnumerator();
						while (ide.MoveNext())
						{
							rw.AddResourceData((string)ide.Key,
												((ResBlobContainer)ide.Value).TypeName,
												((ResBlobContainer)ide.Value).SerializedData);
						}
					}
				}
				ide = rr.GetResourceEnumerator();
				while (ide.MoveNext())
				{
					try
					{
						object sa1 = ide.Value;
					}
					catch
					{
						continue;
					}
					object resval = ide.Value;
					if (resval != null)
					{
						string resoureobjecttypename = resval.GetType().ToString();
						// Streams over unmanaged or pinned memory are copied into a new
						// MemoryStream before they are handed to the writer.
						if (resoureobjecttypename.StartsWith("System.IO.UnmanagedMemoryStream") ||
							resoureobjecttypename.StartsWith("System.IO.PinnedBufferMemoryStream"))
						{
							resval = MakeSerializableMemoryStream((Stream)resval);
						}
					}
					try
					{
						// A value the writer rejects is dropped silently, so the output can hold
						// fewer entries than the input.
						rw.AddResource(ide.Key.ToString(), resval);
					}
					catch
					{
					}
				}
				rw.Close();
			}
			catch (Exception e)
			{
				return new BuildResult(e);
			}
			return null;
		}

		/// <summary>
		/// Chooses the mode from the lowercased target name. For example,
		/// "out\de\App.Resources.DLL" gives emit mode, while "out\App.dll" gives source mode. In
		/// source mode only the Cecil definition is loaded, and nothing else is prepared. In emit
		/// mode the source is loaded reflection-only, and a save-only dynamic assembly is defined
		/// in the target folder with a derived name, version and culture.
		/// </summary>
		public BuildResult CreateAssembly(BuildData builddata)
		{
			_BuildData = builddata;
			_GenerateSourceAssembly = !builddata.TargetFileName.ToLower().EndsWith("resources.dll");
			try
			{
				if (_GenerateSourceAssembly)
				{
					_AssemblyDef = Mono.Cecil.AssemblyDefinition.ReadAssembly(builddata.SourceFileName);
					return null;
				}

				Ass = System.Reflection.Assembly.ReflectionOnlyLoadFrom(_BuildData.SourceFileName);
				AssName = Ass.GetName();

				FiTarget = new FileInfo(_BuildData.TargetFileName);

				// A source that is not itself a satellite gets ".resources" appended, so "App"
				// becomes "App.resources".
				bool issatllite = IsSatelliteAssembly(Ass);

				if (!issatllite)
				{
					//Keine Satelliten-Assembly, etwas Resource an den Namen anhängen
					AssName.Name += ".resources";
				}
				string shortname = null;
				if (_BuildData.SatelliteContractVersion != null)
				{
					AssName.Version = new Version(_BuildData.SatelliteContractVersion);
				}

				// The name of the target's folder serves as a culture hint. For example,
				// "C:\out\de\App.resources.dll" gives the directory "C:\out\de", and the part
				// after the last backslash is "de". Without a backslash past index 0, the whole
				// directory string is passed on.
				shortname = Path.GetDirectoryName(_BuildData.TargetFileName);
				int ix = shortname.LastIndexOf('\\');
				if (ix > 0)
				{
					shortname = shortname.Substring(ix + 1);
				}
				AssName.CultureInfo = CultureInfoLcidConversion.ConvertLcidToCultureInfo(GlobalParseData.Singleton().AppTools, _BuildData.TargetLanguage, shortname);

				AppDomain domain = System.Threading.Thread.GetDomain();
				AssemblyBuilderAccess accessfile = AssemblyBuilderAccess.Save;
				accessfile |= AssemblyBuilderAccess.ReflectionOnly;
				AssBuilder= domain.DefineDynamicAssembly(AssName, accessfile, FiTarget.DirectoryName);

				//Hier den gleichen Namen verwenden, wie bei der Assembly
				string nm = FiTarget.Name;
				// The module's name and file name match the target file name, so CloseAssembly's
				// Save(FiTarget.Name) writes this module as the assembly's single file.
				Module = AssBuilder.DefineDynamicModule(nm, nm);

				CopySourceAssemblyCustomAttributes(Ass, AssBuilder);
			}
			catch (Exception e)
			{
				return new BuildResult(e);
			}
			return null;
		}

		/// <summary>
		/// Adds the resources in list order and stops at the first failure, returning it. Resources
		/// added before that stay in the target. An empty list returns null.
		/// </summary>
		public BuildResult AddResources(BuildData builddata, bool writedifferences)
		{
			BuildResult br = null;
			//Die einzelnen Resource-Files hinzufügen
			foreach (ResourceData rd in builddata.Resources)
			{
				br = AddResource(builddata, rd, writedifferences);
				if (br != null)
				{
					break; //foreach
				}
			}
			return br;
		}

		/// <summary>
		/// Replaces an embedded resource in the Cecil definition that has the same name, comparing
		/// without case. The name is first cut down by removing two extension segments while
		/// keeping the last one. For example, "App.de.Strings.resources" becomes
		/// "app.strings.resources". The replacement keeps the resource's own name. A name with no
		/// match, or one that matches a linked resource, is left as it is. The method does nothing unless in source mode.
		/// </summary>
		public void AddResourceToAssemblyDefinition(string resname, Stream stream)
		{
			if (!_GenerateSourceAssembly || _AssemblyDef==null ) return;
			resname = resname.ToLower();
			string extension = Path.GetExtension(resname);
			// Traced: "app.de.strings.resources" keeps the extension ".resources". Two rounds of
			// stripping give "app.de.strings" and then "app.de", so the result is
			// "app.de.resources". The segment directly before the extension is the one removed, so
			// "App.Strings.de.resources" becomes "app.strings.resources".
			resname = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(resname)) + extension;
			
			var mdef = _AssemblyDef.MainModule;
			for (int ii = 0; ii < mdef.Resources.Count; ii++)
			{
				// The loop goes on after a match, so every resource with that name is replaced,
				// not only the first.
				if (mdef.Resources[ii].Name.ToLower().Equals(resname))
				{
					if (mdef.Resources[ii] is Mono.Cecil.EmbeddedResource)
					{
						byte[] bfr = new byte[stream.Length];
						// The stream is rewound first, because callers pass streams that were just
						// written and left at their end.
						stream.Seek(0,SeekOrigin.Begin);
						stream.Read(bfr,0, (int)stream.Length);
						//Cecil doesn't have the option to alter an existing 
						//EmbeddedResource so we have to replace it
						mdef.Resources[ii] = 
							new Mono.Cecil.EmbeddedResource(mdef.Resources[ii].Name, 
																	 Mono.Cecil.ManifestResourceAttributes.Public, bfr);

					}
				}
			}
		}

		/// <summary>
		/// Opens one resource data file and keeps its stream in _tempResourceStreams. A tunneled
		/// resource is stored byte for byte. Any other resource is parsed and rewritten by
		/// CopyResources. Exceptions become a BuildResult, and any stream opened before the failure
		/// stays recorded, to be closed later.
		/// </summary>
		BuildResult AddResource(BuildData builddata, ResourceData resourcedata, bool writedifferences)
		{
			try
			{
				FileStream fs = new FileStream(builddata.ResourceDataPath + '\\' + resourcedata.FileName, FileMode.Open);

				// Store the FileStream in a member variable, so that it does not go out of scope
				// as long as the stream is needed.
				if (_tempResourceStreams == null)
				{
					_tempResourceStreams = new FileStream[] {fs};
				}
				else
				{
					// The array grows by one slot per call. With two streams held, a three-slot
					// copy is made, and the new stream goes into the last slot.
					int len = _tempResourceStreams.Length;
					FileStream[] tempfs = new FileStream[len + 1];
					Array.Copy(_tempResourceStreams, tempfs, len);
					tempfs[len] = fs;
					_tempResourceStreams = tempfs;
				}

				if (resourcedata.TunnelStream)
				{
					//Hier den Stream im Ursprungs-Format aufnehmen
					//DefineResource() schreibt nur ein ResourceWriter-Format.
					//Daher DefineManifestResource() verwenden

					if (_GenerateSourceAssembly && _AssemblyDef != null)
					{
						// In source mode the raw file bytes replace the matching embedded
						// resource. A name with no match is simply not added.
						AddResourceToAssemblyDefinition(resourcedata.ResourceName, fs);
					}
					else
					{
						Module.DefineManifestResource(resourcedata.ResourceName, fs, ResourceAttributes.Public);
					}
				}
				else
				{
					ResourcesReader rr = new ResourcesReader(fs, true);
					CopyResources(resourcedata.ResourceName, rr, writedifferences);
				}
			}
			catch (Exception e)
			{
				return new BuildResult(e);
			}
			return null;
		}

		/// <summary>
		/// Finishes the target. Source mode writes the Cecil definition. Emit mode copies the
		/// source's public key, token and version onto the builder name, adds a version info
		/// resource, and saves with the requested PE kind and machine, or with the defaults when
		/// PEKinds is None.
		/// </summary>
		public BuildResult CloseAssembly(BuildData builddata)
		{
			try
			{
				if (_GenerateSourceAssembly && _AssemblyDef != null)
				{
					_AssemblyDef.Write(_BuildData.TargetFileName);
					return null;
				}

				byte[] pka;
				byte[] pkta;
				AssemblyName an = AssBuilder.GetName();

				pka = AssName.GetPublicKey();
				if (pka != null) an.SetPublicKey(pka);
				pkta = AssName.GetPublicKeyToken();
				if (pkta != null) an.SetPublicKeyToken(pkta);

				Version V = AssName.Version;
				
				if (V != null)
				{
					an.Version = V;
					// Only the version string is filled in; the other version info fields are
					// passed as empty strings.
					AssBuilder.DefineVersionInfoResource("", V.ToString(), "", "", "");
				}
				if (builddata.PEKinds!= PortableExecKinds.None )
				{
					AssBuilder.Save(FiTarget.Name, (PortableExecutableKinds)builddata.PEKinds, (ImageFileMachine)builddata.Machine);
				}
				else
				{
					AssBuilder.Save(FiTarget.Name);
				}
				// The builder is cleared after saving. A second CloseAssembly on this instance in
				// emit mode therefore throws at GetName and returns a BuildResult.
				AssBuilder = null;
				GC.Collect();
			}
			catch (Exception e)
			{
				return new BuildResult(e);
			}
			return null;
		}
		/// <summary>
		/// Returns a builder folder next to the executing assembly, such as "...\Builder20".
		/// Framework40, and any value not listed, maps to "Builder40".
		/// </summary>
		static string GetCallPath(Frameworks framework)
		{
			string callpath = System.IO.Path.GetDirectoryName(
				System.Reflection.Assembly.GetExecutingAssembly().Location);
			switch (framework)
			{
				case Frameworks.Framework10:
					callpath += @"\Builder10";
					break;
				case Frameworks.Framework11:
					callpath += @"\Builder11";
					break;
				case Frameworks.Framework20:
					callpath += @"\Builder20";
					break;
				default:
					callpath += @"\Builder40";
					break;
			}
			return callpath;
		}

		/// <summary>
		/// Closes each held stream, skipping null slots and writing close failures to Trace. It
		/// then resets the array, so the next build starts empty.
		/// </summary>
		private void CloseTemporaryResourceStreams()
		{
			//FileStreams zwischenspeichern und erst hier schließen!
			if (_tempResourceStreams == null) return;
			foreach (FileStream fs in _tempResourceStreams)
			{
				if (fs == null) continue;
				try
				{
					fs.Close();
					fs.Dispose();
				}
				catch (Exception e)
				{
					System.Diagnostics.Trace.WriteLine(e);
				}
			}
			_tempResourceStreams = null;
		}

		/// <summary>
		/// With Framework40 the three build steps run in process, each only if the previous one
		/// returned null. The held streams are closed afterwards. Any other framework sends the
		/// serialized build data to the matching builder.exe, which repeats these steps itself.
		/// </summary>
		public BuildResult BuildTargetAssembly(BuildData builddata, Frameworks framework)
		{
			BuildResult br;

			//Zweitaufruf aus dem Builder.Exe ruft die Normal-Methoden  
			//Erster Aufruf startet einen Prozess je nach Framework
			if (framework == Frameworks.Framework40)
			{
				//Assembly und Ressource für dieses Framework erzeugen

				br = CreateAssembly(builddata);
				if (br == null)
				{
					br = AddResources(builddata, builddata.WriteDifferences);
				}
				if (br == null)
				{
					br = CloseAssembly(builddata);
				}
				CloseTemporaryResourceStreams();
				return br;
			}

			//Prozess-Call erzeugen gemäß des Frameworks
			//Die Informationen des TargetBuildData werden als Parameter
			//an die Process-Anwendung mitgegeben. Die Process-Anwendung
			//erstellt das Assembly und lädt danach alle Resource-Files in das Assembly

			string xml = builddata.Serialize();
			// A null result from Serialize means the build data could not be written out for the
			// builder process.
			if (xml == null)
			{
				return new BuildResult("Cannot write builddata for build process");
			}

			string callpath = GetCallPath(framework);
			callpath += @"\builder.exe";
			if (!File.Exists(callpath))
			{
				return new BuildResult("Could not locate builder to create target file");
			}

			// The serialized data is wrapped in double quotes so it travels as one command-line
			// argument.
			string arg = string.Format(" \"{0}\"", xml);
			System.Diagnostics.Process runadmin = new System.Diagnostics.Process();
			runadmin.StartInfo.FileName = callpath;
			runadmin.StartInfo.Arguments = arg;
			runadmin.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
			runadmin.StartInfo.CreateNoWindow = true;
			runadmin.StartInfo.RedirectStandardOutput = true;
			runadmin.StartInfo.UseShellExecute = false;
			runadmin.Start();

			// The output is read to its end before the wait, so a builder that writes more than the
			// pipe holds is not left blocked while this process waits for it to exit.
			string s = runadmin.StandardOutput.ReadToEnd();
			//Warten, bis der Call ausgeführt ist
			runadmin.WaitForExit();
			// Success is recognized by "OK " anywhere in the output. Otherwise only the text after
			// the last "\n\r\n" is kept. For example, "log\n\r\nError X" gives "Error X".
			if (s.Contains("OK "))
			{
				return null;
			}
			int ix = s.LastIndexOf("\n\r\n");
			if (ix >= 0)
			{
				s = s.Substring(ix + 3);
			}
			return new BuildResult("Failed to build target file.", s);
		}

		/// <summary>
		/// Runs sn.exe from the framework's builder folder and returns its standard output. A
		/// missing sn.exe throws FileNotFoundException, which DoSignFile turns into a BuildResult.
		/// </summary>
		private static string RunSNfromShell(Frameworks framework, string shellstring)
		{
			string callpath = GetCallPath(framework);
			callpath += @"\sn.exe";
			if (!File.Exists(callpath))
			{
				throw new FileNotFoundException("Failed to sign target assembly. Could not locate sn.exe");
			}

			System.Diagnostics.Process runadmin = new System.Diagnostics.Process();
			runadmin.StartInfo.FileName = callpath;
			runadmin.StartInfo.Arguments = shellstring;
			runadmin.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
			runadmin.StartInfo.CreateNoWindow = true;
			runadmin.StartInfo.RedirectStandardOutput = true;
			runadmin.StartInfo.UseShellExecute = false;
			runadmin.Start();

			//Warten, bis der Call ausgeführt ist
			runadmin.WaitForExit();
			return runadmin.StandardOutput.ReadToEnd();
		}

		/// <summary>
		/// Tries each candidate key file with "sn -R" until one re-signs the target, then returns
		/// null. A key that does not match adds a warning line and moves on to the next key. Any
		/// other output stops the loop and returns the output's tail. If every key mismatches, the
		/// warnings are returned together. Only FileNotFoundException is caught here; other
		/// exceptions reach the caller.
		/// </summary>
		static BuildResult DoSignFile(string projectpath, string sourcefilename, 
													 string targetfilename, string additionalpath, 
													 string keyfile, Frameworks framework)
		{
			string result = "";
			try
			{
				List<string> keyfilelst = GetKeyFiles(projectpath, Path.GetDirectoryName(sourcefilename),
																Path.GetDirectoryName(targetfilename),
																additionalpath, keyfile);
				if (keyfilelst.Count == 0)
				{
					// With no key file name given, the message simply ends after "keyfile ".
					return new BuildResult(string.Format(
						"Warning: Failed to sign target assembly. Could not locate keyfile {0}",
						string.IsNullOrEmpty(keyfile) ? "" : keyfile));
				}
				foreach (string kf in keyfilelst)
				{
					//-R target strongname (file):       (Re)sign assembly from file
					// Hier nur die Targetfile reassignen

					string shellstring = string.Format(" -R \"{0}\" \"{1}\"", targetfilename, kf);
					string resultshell = RunSNfromShell(framework, shellstring);
					if (resultshell.Contains("successfully re-signed"))
					{
						//Einmalig ausreichend, wenn das passende Keyfile gefunden ist
						return null;
					}
					if (resultshell.Contains("Key pair does not match public key")||
						resultshell.Contains("Public key of assembly did not match signing public key."))
					{
						//Weitere Keyfiles ausprobieren
						result += string.Format("\nWarning: Key file {0} does not match assembly {1}", kf, targetfilename);
					}
					else
					{
						//Ende ist besser als Anfang zu ermitteln
						int ix = resultshell.LastIndexOf("\n\r\n");
						if (ix >= 0)
						{
							resultshell = resultshell.Substring(ix + 3);
						}
						return new BuildResult("Warning: Failed to sign target assembly.", resultshell);
					}
				}
			}
			catch (FileNotFoundException e)
			{
				return new BuildResult(e.Message);
			}
			return new BuildResult(result);
		}

		/// <summary>
		/// A rooted key file name gives that one file, or an empty list if it does not exist.
		/// Otherwise folders are searched in this order: additional, project, source, target. A
		/// named file stops the search at the first folder that has it. With no name, every *.snk
		/// file in all four folders is collected. For example, "\keys\a.snk" is searched as
		/// "keys\a.snk" under each folder.
		/// </summary>
		private static List<string> GetKeyFiles(string projectpath, string sourcepath,
																	string targetpath, string additionalpath, string keyfile)
		{
			List<string> filelist = new List<string>();
			if (!string.IsNullOrEmpty(keyfile) && Path.IsPathRooted(keyfile))
			{
				if (File.Exists(keyfile))
				{
					filelist.Add(keyfile);
				}
				return filelist;
			}
			bool keyfileisneeded = !string.IsNullOrEmpty(keyfile);
			if (keyfileisneeded && keyfile.StartsWith("\\"))
			{
				keyfile = keyfile.Substring(1);
			}

			GetKeyFilePathes(additionalpath, keyfile, ref filelist);
			if (keyfileisneeded && filelist.Count == 1) return filelist;
			GetKeyFilePathes(projectpath, keyfile, ref filelist);
			if (keyfileisneeded && filelist.Count == 1) return filelist;
			GetKeyFilePathes(sourcepath, keyfile, ref filelist);
			if (keyfileisneeded && filelist.Count == 1) return filelist;
			GetKeyFilePathes(targetpath, keyfile, ref filelist);
			return filelist;
		}

		/// <summary>
		/// Skips a null or empty folder. A named file is added as a full path if it exists. Without
		/// a name, every *.snk file in the folder is added. Paths already in the list are not added
		/// twice.
		/// </summary>
		private static void GetKeyFilePathes(string path, string filename, ref List<string> filelist)
		{
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			string lcpath;
			if (!string.IsNullOrEmpty(filename))
			{
				lcpath = Path.GetFullPath(Path.Combine(path, filename));
				if (File.Exists(lcpath) && !filelist.Contains(lcpath))
				{
					filelist.Add(lcpath);
				}
				return;
			}
			string[] files = Directory.GetFiles(path, "*.snk");
			foreach (string s in files)
			{
				if (!filelist.Contains(s))
				{
					filelist.Add(s);
				}
			}
		}

		/// <summary>
		/// Re-signs the finished target through DoSignFile. A null result means one of the
		/// candidate keys re-signed it.
		/// </summary>
		public static BuildResult SignTargetAssembly(string projectpath, string sourcefilename,
																 string targetfilename, string additionalpath, 
																 bool delaysignedassembly, string keyfilename, Frameworks framework)
		{
			//Re-Signatur mit sn.exe mit -R
			return DoSignFile(projectpath, sourcefilename, targetfilename, additionalpath, keyfilename, framework);
		}

		/// <summary>
		/// Copies each assembly attribute from the reflection-only source to the builder, using
		/// CustomAttributeData and skipping any whose text contains "CommandClassAttribute". The
		/// delay-sign and key-file checks sit inside the named-argument loop, so they apply only to
		/// named arguments. If this throws, the attributes already set stay on the builder when the
		/// caller falls back.
		/// </summary>
		private string CopyAssemblyAttributes(Assembly sourceAssembly, AssemblyBuilder target)
		{
			string keyfile = null;
			IList<CustomAttributeData> attributes = CustomAttributeData.GetCustomAttributes(sourceAssembly);
			foreach (CustomAttributeData attribute in attributes)
			{
				object[] constructorArguments = new object[attribute.ConstructorArguments.Count];
				PropertyInfo[] namedProperties = new PropertyInfo[attribute.NamedArguments.Count];
				object[] propertyValues = new object[attribute.NamedArguments.Count];

				string s = attribute.ToString();
				if (s.Contains("CommandClassAttribute"))
				{
					continue;
				}
				for (int i = 0; i < attribute.ConstructorArguments.Count; i++)
				{
					constructorArguments[i] = attribute.ConstructorArguments[i].Value;
				}
				for (int i = 0; i < attribute.NamedArguments.Count; i++)
				{
					CustomAttributeNamedArgument namedArgument = attribute.NamedArguments[i];
					PropertyInfo pi = (namedArgument.MemberInfo as PropertyInfo);
					object val = attribute.NamedArguments[i].TypedValue.Value;
					if (attribute.Constructor.DeclaringType == typeof(AssemblyDelaySignAttribute))
					{
						val = true;
					}
					else if (attribute.Constructor.DeclaringType == typeof(AssemblyKeyFileAttribute))
					{
						keyfile = val.ToString();
					}
					namedProperties[i] = pi;
					propertyValues[i] = val;
				}
				CustomAttributeBuilder CABuilder = null;

				if (attribute.NamedArguments.Count == 0)
				{
					CABuilder = new CustomAttributeBuilder(attribute.Constructor, constructorArguments);
				}
				else
				{
					CABuilder = new CustomAttributeBuilder(attribute.Constructor, constructorArguments, namedProperties, propertyValues);
				}
				target.SetCustomAttribute(CABuilder);
			}
			return keyfile;
		}

		/// <summary>
		/// Rebuilds each attribute object through its only public constructor, using the values of
		/// its declared public instance properties. This happens only when the parameter and
		/// property counts match; types with more than one constructor are skipped. Failures,
		/// including null entries, are swallowed one attribute at a time. The return value is the
		/// key file path, or "false" if delay signing was on.
		/// </summary>
		private string CopySourceAssemblyCustomAttribute(AssemblyBuilder AssBuilder, object[] assemblyAttributes)
		{
			string ret = "";
			for (int ix = 0; ix < assemblyAttributes.Length; ix++)
			{
				try
				{
					Type cat = assemblyAttributes[ix].GetType();
					if (cat == typeof(AssemblyKeyFileAttribute))
					{
						PropertyInfo[] pi = cat.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
						ret = pi[0].GetValue(assemblyAttributes[ix], null).ToString();
					}
					if (cat == typeof(AssemblyDelaySignAttribute))
					{
						PropertyInfo[] pi = cat.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
						string st = pi[0].GetValue(assemblyAttributes[ix], null).ToString();
						// A true delay-sign value prints as "True"; "false" tells the caller to
						// drop the key file. The attribute is then replaced with one forcing delay
						// signing.
						if (st == "True")
						{
							ret = "false";
						}
						assemblyAttributes[ix] = new AssemblyDelaySignAttribute(true);
					}

					ConstructorInfo[] ci = cat.GetConstructors();
					if (ci.Length > 1)
					{
						continue;
					}
					ParameterInfo[] cp = ci[0].GetParameters();
					PropertyInfo[] pp;
					pp = cat.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
					if (cp.Length == pp.Length)
					{
						//Jedes Assembly-Attribut wird jetzt mittels Reflection erzeugt
						//Liest jetzt die Property Values aus
						object[] myValues = new object[pp.Length];
						for (int j = 0; j < pp.Length; j++)
						{
							myValues[j] = pp[j].GetValue(assemblyAttributes[ix], null);
						}
						CustomAttributeBuilder at = new CustomAttributeBuilder(ci[0], myValues);
						AssBuilder.SetCustomAttribute(at);
					}
				}
				catch
				{
				}
			}
			return ret;
		}


		/// <summary>
		/// Copies every attribute at once, and if that throws, falls back to copying eleven fixed
		/// attribute types one type at a time. KeyFile comes from the key file attribute, and is
		/// cleared when delay signing was on or anything throws.
		/// </summary>
		void CopySourceAssemblyCustomAttributes(Assembly Ass, AssemblyBuilder AssBuilder)
		{
			KeyFile = null;
			try
			{
				//Hier wird das Target-Assembly mit denselben Versionsnummern, KeyFile, Descriptions etc.
				//wie die Source-Assembly zusammengebaut.
				try
				{

					CopyAssemblyAttributes(Ass, AssBuilder);
				}
				catch
				{
					object[] assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyVersionAttribute), false);

					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);

					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyCopyrightAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);
					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyTitleAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);

					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyKeyFileAttribute), false);
					KeyFile = CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);

					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyKeyNameAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);
					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyTrademarkAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);
					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyProductAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);
					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyCompanyAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);
					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyConfigurationAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);

					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyDescriptionAttribute), false);
					CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes);

					assemblyAttributes = GetCustomAttributes(Ass, typeof(AssemblyDelaySignAttribute), false);
					if (CopySourceAssemblyCustomAttribute(AssBuilder, assemblyAttributes) == "false")
					{
						KeyFile = null;
					}
				}
			}
			catch
			{
				KeyFile = null;
			}
		}

		/// <summary>
		/// Creates a live attribute instance from reflection-only data. The constructor is matched
		/// by the runtime types of the argument values. A type name without an assembly resolves
		/// only from the calling assembly or the core library, so other types return null. A null
		/// argument value throws at GetType, and that exception is not caught here.
		/// </summary>
		private static object CreateCustomAttribute(string name, CustomAttributeData cad)
		{
			Type t = Type.GetType(name);
			if (t == null)
			{
				//Loading error: not a .NET framework assembly
				return null;
			}
			Type[] attparamtype = new Type[cad.ConstructorArguments.Count];
			int ix;
			for (ix = 0; ix < cad.ConstructorArguments.Count; ix++)
			{
				attparamtype[ix] = cad.ConstructorArguments[ix].Value.GetType();
			}

			ConstructorInfo ci = t.GetConstructor(attparamtype);
			if (ci == null)
			{
				return null;
			}
			object[] attparamvalue = new object[cad.ConstructorArguments.Count];
			for (ix = 0; ix < cad.ConstructorArguments.Count; ix++)
			{
				attparamvalue[ix] = cad.ConstructorArguments[ix].Value;
			}
			object op;
			try
			{
				op = ci.Invoke(attparamvalue);
			}
			catch
			{
				return null;
			}
			return op;
		}

		/// <summary>
		/// The array is sized to all attributes. Slots stay null for text without '(' and for
		/// attributes that cannot be created, and unfilled slots sit at the end.
		/// </summary>
		public static object[] GetCustomAttributes(Assembly ass, bool inherit)
		{
			IList<CustomAttributeData> caa = CustomAttributeData.GetCustomAttributes(ass);
			object[] attsobject = new object[caa.Count];
			int ix = 0;
			foreach (CustomAttributeData cad in caa)
			{
				//Es werden auch externe Attribut-Assemblies angelegt
				string attrname = cad.ToString();
				int jx = attrname.IndexOf('(');
				if (jx >= 0)
				{
					// Data text looks like "[System.Reflection.AssemblyTitleAttribute(\"App\")]".
					// Starting at index 1 and taking jx - 1 characters drops the '[' and keeps the
					// full type name.
					attrname = attrname.Substring(1, jx - 1);
					attsobject[ix++] = CreateCustomAttribute(attrname, cad);
				}
			}
			return attsobject;
		}

		/// <summary>
		/// Keeps the attributes whose type name plus "," begins the requested type's
		/// assembly-qualified name. For example, "System.Reflection.AssemblyTitleAttribute,"
		/// matches typeof(AssemblyTitleAttribute). Entries can be null when creation fails.
		/// </summary>
		public static object[] GetCustomAttributes(Assembly ass, Type thistype, bool inherit)
		{
			IList<CustomAttributeData> caa = CustomAttributeData.GetCustomAttributes(ass);
			ArrayList attsobject = new ArrayList();
			string typetype = thistype.AssemblyQualifiedName;

			foreach (CustomAttributeData cad in caa)
			{
				//Es werden auch externe Attribut-Assemblies angelegt
				string attrname = cad.ToString();
				int ix = attrname.IndexOf('(');
				if (ix > 0)
				{
					attrname = attrname.Substring(1, ix - 1);
				}

				if (typetype.StartsWith(attrname + ","))
				{
					attsobject.Add(CreateCustomAttribute(attrname, cad));
				}
			}
			object[] attsobj = new object[attsobject.Count];
			for (int ix = 0; ix < attsobj.Length; ix++)
			{
				attsobj[ix] = attsobject[ix];
			}
			return attsobj;
		}

		//------------------------------

		public static bool IsSatelliteAssembly(Assembly ass)
		{
			string stc = ".resources";
			if (!ass.GetName().Name.ToLower().EndsWith(stc))
			{
				return false;
			}
			AssemblyName[] referencedAssemblies = ass.GetReferencedAssemblies();
			if (referencedAssemblies == null)
			{
				return false;
			}
			else
			{
				if (referencedAssemblies.Length > 1)
				{
					for (int ix = 0; ix < referencedAssemblies.Length; ix++)
					{
						if (referencedAssemblies[ix].Name == "System")
						{
							return false;
						}
					}
				}
			}
			string[] mrn = ass.GetManifestResourceNames();
			string name = null;
			for (int ix = 0; ix < mrn.Length; ix++)
			{
				int cc = mrn[ix].LastIndexOf('.');
				if (cc < 1)
				{
					// A resource name with fewer than two usable dots ends the scan. If it comes
					// first, name stays null and the result is false.
					break;
				}
				int bb = mrn[ix].LastIndexOf('.', cc - 1);
				if (bb < 1)
				{
					break;
				}
				// The segment between the last two dots is the culture. For
				// "App.Strings.de.resources" that gives "de", and for "App.de-CH.resources" it
				// gives "de-CH".
				string st = mrn[ix].Substring(bb + 1, cc - bb - 1);
				if (name == null)
				{
					name = st;
				}
				else if (!name.ToUpper().Equals(st.ToUpper()))
				{
					name = null;
					break;
				}
			}
			if (name == null) return false;
			if (name.Length == 2 || (name.Length > 2 && name[2] == '-'))
			{
				try
				{
					CultureInfoLcidConversion.ConvertLcidToCultureInfo(name);
				}
				catch
				{
					return false;
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// Copies parsed resources into the target by one of two routes. The first covers source
		/// mode, and emit mode when differences are off and blobs exist: blobs and then entries are
		/// written into a MemoryStream. The second uses the module's own resource writer and skips
		/// blob data. In source mode GetBlobData must return a table, because a null one throws at
		/// the enumerator and AddResource reports it.
		/// </summary>
		private void CopyResources(string resourcename, ResourcesReader rr, bool writedifferences)
		{
			Hashtable BlobData = null;
			BlobData = rr.GetBlobData();

			if (_GenerateSourceAssembly || !writedifferences && BlobData != null && BlobData.Count > 0)
			{
				MemoryStream ms = new MemoryStream();
				if (!_GenerateSourceAssembly)
				{
					// In emit mode the stream is registered while still empty. Generate below
					// fills it before CloseAssembly saves.
					Module.DefineManifestResource(resourcename, ms, ResourceAttributes.Public);
				}
				ResourceWriter resourceWriter = new ResourceWriter(ms);
				IDictionaryEnumerator ide;
				ide = BlobData.GetEnumerator();

				while (ide.MoveNext())
				{
					resourceWriter.AddResourceData((string)ide.Key, ((ResBlobContainer)ide.Value).TypeName, ((ResBlobContainer)ide.Value).SerializedData);
				}
				ide = rr.GetResourceEnumerator();

				while (ide.MoveNext())
				{
					try
					{
						object sa1 = ide.Value;
					}
					catch
					{
						continue;
					}

					object resval = ide.Value;

					if (resval != null)
					{
						string resoureobjecttypename = resval.GetType().ToString();
						if (resoureobjecttypename.StartsWith("System.IO.UnmanagedMemoryStream") ||
							resoureobjecttypename.StartsWith("System.IO.PinnedBufferMemoryStream"))
						{
							resval = MakeSerializableMemoryStream((Stream)resval);
						}
					}
					try
					{
						resourceWriter.AddResource(ide.Key.ToString(), resval);
					}
					catch
					{
					}
				}
				resourceWriter.Generate();
				if (_GenerateSourceAssembly)
				{
					// The generated bytes replace the embedded resource of the matching name in
					// the Cecil definition.
					AddResourceToAssemblyDefinition(resourcename, ms);
					return;
				}
			}
			else
			{
				IResourceWriter rw = Module.DefineResource(resourcename, "");

				IDictionaryEnumerator ide = rr.GetResourceEnumerator();
				while (ide.MoveNext())
				{
					try
					{
						object sa1 = ide.Value;
					}
					catch
					{
						continue;
					}
					object resval = ide.Value;
					if (resval != null)
					{
						string resoureobjecttypename = resval.GetType().ToString();
						if (resoureobjecttypename.StartsWith("System.IO.UnmanagedMemoryStream") ||
							resoureobjecttypename.StartsWith("System.IO.PinnedBufferMemoryStream"))
						{
							resval = MakeSerializableMemoryStream((Stream)resval);
						}
						// ImageListStreamer entries are left out of the target on this route.
						if (resoureobjecttypename.StartsWith("System.Windows.Forms.ImageListStreamer"))
						{
							continue;
						}
					}
					// Unlike the other route, a rejected value throws here, which ends the copy,
					// and AddResource returns it as a BuildResult.
					rw.AddResource(ide.Key.ToString(), resval);
				}
			}
		}

		/// <summary>
		/// Reads the source stream from its current position into a buffer sized to its Length,
		/// then writes the buffer into a new MemoryStream. The returned stream is left at its end.
		/// </summary>
		private static MemoryStream MakeSerializableMemoryStream(Stream ums)
		{
			MemoryStream serms = new MemoryStream();
			byte[] bfr = new byte[ums.Length];
			ums.Read(bfr, 0, (int)ums.Length);
			serms.Write(bfr, 0, (int)ums.Length);
			serms.Flush();
			return serms;
		}
	}

	/// <summary>
	/// A failure report. Throughout this file, a null BuildResult means success. ToString joins the
	/// two messages with a newline.
	/// </summary>
	[Serializable]
	public class BuildResult
	{
		public string ExceptionMessage = null;
		public string InnerExceptionMessage = null;
		public BuildResult()
		{
			ExceptionMessage = null;
			InnerExceptionMessage = null;
		}
		/// <summary>
		/// Only the immediate inner exception's message is kept.
		/// </summary>
		public BuildResult(Exception e)
		{
			ExceptionMessage = e.Message;
			if (e.InnerException != null)
			{
				InnerExceptionMessage = e.InnerException.Message;
			}
		}
		public BuildResult(string message1, string message2)
		{
			ExceptionMessage = message1;
			InnerExceptionMessage = message2;
		}
		public BuildResult(string message1)
		{
			ExceptionMessage = message1;
		}
		public override string ToString()
		{
			return ExceptionMessage + '\n' + (InnerExceptionMessage != null ? InnerExceptionMessage : "");
		}
	}
}
