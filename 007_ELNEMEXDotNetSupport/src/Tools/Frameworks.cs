namespace ELNEMEX.DotNetSupport.Tools
{
    ///<summary>Different frameworkes</summary>
    public enum Frameworks { Framework10, Framework11, Framework20 };
}
