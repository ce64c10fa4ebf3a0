/*
 * An exception type of the Delphi runtime unit, paired with a nested factory that builds it
 * through the TClass metaclass scheme, one CreateInstance overload per constructor. Loading
 * ERuntimeError first runs the runtime unit's static constructor. Loading the factory stores an
 * instance in amf and then runs ERuntimeError's static constructor, so the runtime unit is always
 * initialized before either type is used.
 */
namespace Borland.Delphi {
  using System;

  [TUnitName("Borland.Delphi.System")]
  public class ERuntimeError : System.Exception {

    static ERuntimeError() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }

    public ERuntimeError() {
    }

    public ERuntimeError(string message) :
            base(message) {
    }

    public ERuntimeError(string message, System.Exception innerException) :
            base(message, innerException) {
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CLSCompliantAttribute(false)]
    public class RuntimeErrorClass : ClassFactoryBase {

      public static ERuntimeError.RuntimeErrorClass amf;

      public RuntimeErrorClass() {
        // Records ERuntimeError as the instance type this metaclass stands for.
        this.FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
      }

      static RuntimeErrorClass() {
        ERuntimeError.RuntimeErrorClass.amf = new ERuntimeError.RuntimeErrorClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
      }

      public virtual object CreateInstance() {
        return new ERuntimeError();
      }

      public virtual object CreateInstance(string message) {
        return new ERuntimeError(message);
      }

      public virtual object CreateInstance(string message, System.Exception innerException) {
        return new ERuntimeError(message, innerException);
      }
    }
  }
}
