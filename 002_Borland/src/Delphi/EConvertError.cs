/*
 * Defines an exception type and a nested factory that builds it through overloads matching its
 * three constructors. Static constructors chain: first use of the factory sets the shared
 * Instance, then runs EConvertError's static constructor, which runs the System unit's class
 * constructor.
 */
namespace Borland.Delphi
{
    [TUnitName("Borland.Delphi.System")]
    public class EConvertError : global::System.Exception
    {
        static EConvertError()
        {
            // Forces Borland.Delphi.Units.System's class constructor to run before this type is
            // first used.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        public EConvertError()
        {
        }

        public EConvertError(string message) : base(message)
        {
        }

        public EConvertError(string message, global::System.Exception innerException) : base(message, innerException)
        {
        }

        [global::System.CLSCompliant(false)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        public class ExceptionFactory : ClassFactoryBase
        {
            public static EConvertError.ExceptionFactory Instance;

            public ExceptionFactory()
            {
                // Records the produced type in the field inherited from ClassFactoryBase.
                FInstanceTypeHandle = typeof(EConvertError).TypeHandle;
            }

            static ExceptionFactory()
            {
                Instance = new EConvertError.ExceptionFactory();
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EConvertError).TypeHandle);
            }

            public virtual object Create()
            {
                // Each overload returns a fresh exception typed as object.
                return new EConvertError();
            }

            public virtual object Create(string message)
            {
                return new EConvertError(message);
            }

            public virtual object Create(string message, global::System.Exception innerException)
            {
                return new EConvertError(message, innerException);
            }
        }
    }
}
