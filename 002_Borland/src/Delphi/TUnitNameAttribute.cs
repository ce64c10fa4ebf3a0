namespace Borland.Delphi
{
    using System;

    /// <summary>
    /// Names the Delphi unit a type was declared in.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class TUnitNameAttribute : Attribute
    {
        public TUnitNameAttribute(string AUnitName)
        {
        }
    }

    /// <summary>
    /// Marks a parameter declared in Delphi under an alias of the given type.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class TAliasTypeAttribute : Attribute
    {
        public TAliasTypeAttribute(Type AType)
        {
        }
    }

    /// <summary>
    /// The object System.InitializeSystem keeps as SystemObject.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class TCtlSystem
    {
    }
}
