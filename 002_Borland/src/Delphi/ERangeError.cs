/*
 * Defines a range-error exception derived from ArithmeticException, plus a nested factory whose
 * virtual CreateInstance overloads build it with each constructor signature. Static constructors
 * chain: the factory's one sets Instance, then initializes ERangeError, which in turn initializes
 * the System unit.
 */
using System;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
  [TUnitName("Borland.Delphi.System")]
  public class ERangeError : ArithmeticException
  {  
    static ERangeError()
    {
      // Runs the System unit's type initializer first; RunClassConstructor does nothing if it has
      // already run.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }
    
    public ERangeError() : base() { }
    
    public ERangeError(string message, Exception innerException) : base(message, innerException) { }
    public ERangeError(string message) : base(message) { }
    
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class ERangeErrorFactory : ClassFactoryBase
    {
      public static ERangeErrorFactory Instance;
      public ERangeErrorFactory() {
        // Records in the inherited field which type this factory produces.
        this.FInstanceTypeHandle = typeof(ERangeError).TypeHandle;
      }
      
      static ERangeErrorFactory()
      {
        Instance = new ERangeErrorFactory();
        // Instance is assigned before this call, so it is set even while ERangeError initializes.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ERangeError).TypeHandle);
      }
      
      public virtual object CreateInstance() {
        return new ERangeError();
      }
      public virtual object CreateInstance(string message, Exception innerException) {
        return new ERangeError(message, innerException);
      }
      public virtual object CreateInstance(string message) {
        return new ERangeError(message);
      }
    }
  }
}
