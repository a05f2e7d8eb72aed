using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;

using Mono.Cecil;
using Pass.AddIn.Framework;

namespace ReflectionHelper
{
    public enum EnmAssemblySignature { Unknown=0, Unsigned, DelaySigned, Signed};

    public class PslAssemblyInfo
    {
        public int SourceLanguage { get; private set; }
        public String KeyFileName { get; private set; }
        public EnmAssemblySignature Signature { get; private set; }

        public PslAssemblyInfo(int sourcelanguage, String keyfilename, EnmAssemblySignature signature)
        {
            SourceLanguage = sourcelanguage;
            KeyFileName = keyfilename;
            Signature = signature;
        }
    }

    public static class PslAssemblyInfoProvider
    {
        #region Mother Net

        [DllImport("mscoree.dll", SetLastError = true)]
        [return:MarshalAs(UnmanagedType.U1)]
        private static extern bool StrongNameSignatureVerificationEx(
                    [MarshalAs(UnmanagedType.LPWStr)] string wszFilePath,
                    [MarshalAs(UnmanagedType.U1)] bool fForceVerification,
                    [MarshalAs(UnmanagedType.U1)] ref bool pfWasVerified);

        #endregion

        public static PslAssemblyInfo GetPslAssemblyInfo(AssemblyDefinition assemblyDefinition, String filename)
        {
            if (!File.Exists(filename))
                return new PslAssemblyInfo(CheckSatelliteAssembly(assemblyDefinition), 
                    null, EnmAssemblySignature.Unknown);

            //ASSUMPTION: if an assembly does not have fullname, it means neither it has keypair
            //he can not have a keypair defined in assembly even if it has n AssemblyKeyFileattribute
            //it is becousoe DefineKeyPair function of the AssemblyBuilder
            //even if you change PublicKey directly you get an error:
            //hash for stream containing public key is incorrect
            ////////////////////////////////////////////////////////////
            string fn = assemblyDefinition.Name.FullName;

            bool issigned = !fn.Contains("PublicKeyToken=null");

            if (!issigned)
            {
                return new PslAssemblyInfo(CheckSatelliteAssembly(assemblyDefinition), 
                    null, EnmAssemblySignature.Unsigned);
            }
            string KeyFile = null;
            if (assemblyDefinition.HasCustomAttributes)
            {
                foreach (CustomAttribute cv in assemblyDefinition.CustomAttributes)
                {
                    if (cv.Constructor.DeclaringType.Name.Equals("AssemblyKeyFileAttribute") && 
                        cv.ConstructorArguments.Count == 1)
                    {
                        KeyFile = cv.ConstructorArguments[0].Value.ToString();
                        break;
                    }
                }
            }
            return new PslAssemblyInfo(CheckSatelliteAssembly(assemblyDefinition), 
                KeyFile, EnmAssemblySignature.Signed);
        }

        private static int CheckSatelliteAssembly(AssemblyDefinition ass)
        {
            const string SatliteExtension = ".resources";

            //satelite ext is present
            if (!ass.Name.Name.ToLower().EndsWith(SatliteExtension))
            {
                return 0;
            }
            //satelite do not have freamworks
            bool hasframeworks = false;
            foreach (AssemblyNameReference a in ass.MainModule.AssemblyReferences)
            {
                if (a.Name.Equals("System"))
                {
                    hasframeworks = true;
                    break;
                }
            }
            //satelite takes neutral culture
            if (hasframeworks && ass.FullName.ToLower().Contains("culture=neutral"))
            {
                return 0;
            }

            string sat = null;
            foreach (Resource res in ass.MainModule.Resources)
            {
                if (res.ResourceType == ResourceType.Embedded)
                {
                    //satelite ha unique subcultur name
                    int lastdot = res.Name.LastIndexOf('.');
                    if (lastdot < 1)
                    {
                        break;
                    }
                    int preLastDot = res.Name.LastIndexOf('.', lastdot - 1);
                    if (preLastDot < 1)
                    {
                        break;
                    }
                    string sat2 = res.Name.Substring(preLastDot + 1, lastdot - preLastDot - 1);
                    if (sat == null)
                    {
                        sat = sat2;
                    }
                    else
                    {
                        if (!sat.ToUpper().Equals(sat2.ToUpper()))
                        {
                            sat = null;
                            break;
                        }
                    }
                }
            }
            if (sat == null)
            {
                return 0;
            }
            //subculture name exists as lcid
            if (sat.Length == 2 || (sat.Length > 2 && sat[2] == '-'))
            {
                try
                {
                    return CultureInfoLcidConversion.ConvertLcidToCultureInfo(sat).LCID;
                }
                catch
                {
                }
            }
            return 0;
        }
    }
}
