namespace Borland.Delphi
{
    using System;

    /// <summary>
    /// The metaclass base: every class reference (Meta...Name, the nested factories) derives from
    /// it and records the instance type it stands for.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class TClass
    {
        public RuntimeTypeHandle FInstanceTypeHandle;
        public TClass FClassParent;

        public TClass()
        {
        }

        public TClass(RuntimeTypeHandle ATypeHandle)
        {
            FInstanceTypeHandle = ATypeHandle;
        }

        public void SetInstanceType(RuntimeTypeHandle ATypeHandle)
        {
            FInstanceTypeHandle = ATypeHandle;
        }
    }

    /// <summary>
    /// Base of the factories nested in the runtime's exception and attribute classes.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class ClassFactoryBase : TClass
    {
    }
}
