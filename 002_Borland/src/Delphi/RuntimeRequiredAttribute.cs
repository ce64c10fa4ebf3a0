/*
 * Marks an assembly or module with a type argument that is discarded. Its static constructor
 * forces the class constructor of Borland.Delphi.Units.System to run first. A nested factory holds
 * a single shared Instance and builds new attributes from a type.
 */
namespace Borland.Delphi
{
    using System;
    using System.Runtime.InteropServices;

    [TUnitName("Borland.Delphi.System"), AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module, AllowMultiple=true)]
    public class RuntimeRequiredAttribute : Attribute
    {
        /// <summary>
        /// AType is not stored, so an attribute of this type carries no data beyond its presence.
        /// </summary>
        public RuntimeRequiredAttribute(Type AType)
        {
        }

        static RuntimeRequiredAttribute()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [CLSCompliant(false), ComVisible(false)]
        public class ClassFactory : ClassFactoryBase
        {
            public static RuntimeRequiredAttribute.ClassFactory Instance;

            static ClassFactory()
            {
                RuntimeRequiredAttribute.ClassFactory.Instance = new RuntimeRequiredAttribute.ClassFactory();
                // Running the outer class constructor also runs the System unit's initialization
                // before the factory is used.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RuntimeRequiredAttribute).TypeHandle);
            }

            public ClassFactory()
            {
                // Records the type this factory builds in a field inherited from ClassFactoryBase.
                this.FInstanceTypeHandle = typeof(RuntimeRequiredAttribute).TypeHandle;
            }

            public virtual object CreateInstance(Type AType)
            {
                // Each call returns a new attribute.
                return new RuntimeRequiredAttribute(AType);
            }
        }
    }
}
