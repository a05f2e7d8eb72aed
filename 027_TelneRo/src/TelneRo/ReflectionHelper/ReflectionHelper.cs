/*
 * Declares an exception and the enums shared by the reflection helpers; several of the enums are
 * bit flags meant to be combined.
 */
using System;
using System.Resources;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;


namespace TelneRo.ReflectionHelper
{
    public enum enmBinaryType { Binary = 0, ImageStream, Icon, Cursor, Bitmap, GIF, EMF, WMF, JPEG, PNG, XML, HTM, TXT, Other };

    [Flags]
    public enum AssemblyResolvingFlags { Unresolved = 1, Retargetable = 2 }

    [Flags]
    public enum ObfuscationLevel { None = 0, Symbols = 1, StringConstants = 2, ControlFlow = 4 }

    public class UnresolvedTypeException : Exception
    {
        public string Reason { get; private set; }
        /// <summary>
        /// The text goes only to Reason; the base Message is not set from it.
        /// </summary>
        public UnresolvedTypeException(string reason)
        {
            Reason = reason;
        }
    }

    [Flags]
    [Serializable]
    public enum ResolvingFlags
    {
        Resolved = 0,
        Unresolved = 1,
        UnresovledDependecy = 2,
        InstantiationError = 4,
        Retargeted = 8,
        Inherited = 16,
        AddedByAddRange = 32,
        DefaultValue = 64,
        /// <summary>
        /// AnyUnresolved is 6, the union of UnresovledDependecy (2) and InstantiationError (4). It
        /// does not include Unresolved (1), so a value of just Unresolved ANDed with it gives 0.
        /// </summary>
        AnyUnresolved = 6
    }

    /// <summary>
    /// Values are powers of two although the enum has no Flags attribute, so combined values print
    /// as numbers rather than names.
    /// </summary>
    [Serializable]
    public enum ControlType
    {
        Normal = 0,
        MainMenu = 1,
        PopupMenu = 2,
        MenuItem = 4,
        TabControl = 8,
        TabPage = 16,
        GridColumnStyles = 32,
        NumericUpDown = 64,
        StatusBarPanel = 128
    };

    [Flags]
    public enum ResourceReaderScheme
    {
        None = 0x00,
        Framework1X = 0x01,
        Framework2X = 0x02,
    }

    /// <summary>
    /// Only TYPE is set explicitly; PARENT and Flipped follow as 2 and 3, so these are not bit
    /// flags.
    /// </summary>
    public enum enmDotNetTokenProperties { TYPE = 1, PARENT, Flipped }
}
