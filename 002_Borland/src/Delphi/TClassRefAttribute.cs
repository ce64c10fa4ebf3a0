/*
 * Marks a class with a System.Type, read back through InstanceType, and has a nested factory that
 * builds such attributes on request. Both static constructors force a class constructor to run
 * first: the factory's runs the attribute's, and the attribute's runs
 * Borland.Delphi.Units.System's, so that unit's static state is initialized first.
 */
using System;
using System.Runtime.InteropServices;
namespace Borland.Delphi
{
    [TUnitName("Borland.Delphi.System")]
    [AttributeUsage(AttributeTargets.Class)]
    public class TClassRefAttribute : Attribute
    {
        private System.Type FInstanceType;

        public TClassRefAttribute(System.Type AInstanceType) : base()
        {
            FInstanceType = AInstanceType;
        }

        [System.ComponentModel.Browsable(false)]
        public System.Type InstanceType
        {
            get
            {
                return FInstanceType;
            }
        }

        static TClassRefAttribute()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ClassRefFactory : ClassFactoryBase
        {
            public static TClassRefAttribute.ClassRefFactory Instance;
            public ClassRefFactory()
            {
                // Records the attribute's type handle in FInstanceTypeHandle, a field inherited
                // from ClassFactoryBase.
                this.FInstanceTypeHandle = typeof(TClassRefAttribute).TypeHandle;
            }
            static ClassRefFactory()
            {
                // The shared Instance is created before the attribute's class constructor is
                // forced to run.
                TClassRefAttribute.ClassRefFactory.Instance = new TClassRefAttribute.ClassRefFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TClassRefAttribute).TypeHandle);
            }
            /// <summary>
            /// Every call returns a new attribute; nothing is cached.
            /// </summary>
            public virtual Object CreateAttribute(System.Type AInstanceType)
            {
                return new TClassRefAttribute(AInstanceType);
            }
        }
    }
}
