/*
 * Finds assemblies the runtime could not resolve as name.dll files in one folder given at
 * construction, returning null when no such file exists.
 */
using System;
using System.Reflection;
using System.IO;

internal class AssemblyResolver
{
    private System.String path_;

    public System.String Path
    {
        get { return path_; }
    }

    public AssemblyResolver(System.String path)
    {
        path_ = path;
    }

    public Assembly ResolveHandler(Object sender, ResolveEventArgs args)
    {
        int comma = args.Name.IndexOf(',');
        System.String name = comma >= 0 ? args.Name.Substring(0, comma) : args.Name;
        System.String assemPath = System.IO.Path.Combine(path_, name + ".dll");
        if (File.Exists(assemPath))
            return Assembly.LoadFile(assemPath);
        else
            return null;
    }
}
