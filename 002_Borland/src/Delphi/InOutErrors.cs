/*
 * Two runtime-error exception types are defined here, both derived from ERuntimeError and built on
 * the same pattern. Each exception pairs with a nested class object derived from
 * RuntimeErrorClass, which holds a shared static Instance, records the exception's type handle and
 * parent class, and builds exceptions through CreateInstance overloads. Static constructors chain
 * the setup: class object first, then the exception type, then the Borland.Delphi.Units.System
 * unit.
 */
namespace Borland.Delphi {
  using System;
  
  [TUnitName("Borland.Delphi.System")]
  public class EFileNotOpenForOutput : ERuntimeError {
    
    /// <summary>
    /// Forcing the System unit's class constructor makes sure its static state is set up before
    /// this exception type is used; the runtime runs a class constructor at most once.
    /// </summary>
    static EFileNotOpenForOutput() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }
    
    public EFileNotOpenForOutput() {
    }
    
    public EFileNotOpenForOutput(string message) : 
            base(message) {
    }
    
    public EFileNotOpenForOutput(string message, System.Exception innerException) : 
            base(message, innerException) {
    }
    
    /// <summary>
    /// Acts as a class reference for EFileNotOpenForOutput, so code holding only the class object
    /// can still create and describe the exception.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CLSCompliantAttribute(false)]
    public class FileNotOpenForOutputClass : Borland.Delphi.ERuntimeError.RuntimeErrorClass {
      
      public static EFileNotOpenForOutput.FileNotOpenForOutputClass Instance;
      
      public FileNotOpenForOutputClass() {
        this.FInstanceTypeHandle = typeof(EFileNotOpenForOutput).TypeHandle;
        // The parent comes from RuntimeErrorClass.amf, which ties this class object into the
        // ERuntimeError class chain.
        this.FClassParent = Borland.Delphi.ERuntimeError.RuntimeErrorClass.amf;
      }
      
      static FileNotOpenForOutputClass() {
        // Instance is assigned first, and then the outer type's static constructor is forced,
        // which in turn runs the System unit's.
        EFileNotOpenForOutput.FileNotOpenForOutputClass.Instance = new EFileNotOpenForOutput.FileNotOpenForOutputClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EFileNotOpenForOutput).TypeHandle);
      }
      
      /// <summary>
      /// Each overload forwards to the matching exception constructor, so the caller never has to
      /// name the concrete type.
      /// </summary>
      public override object CreateInstance() {
        return new EFileNotOpenForOutput();
      }
      
      public override object CreateInstance(string message) {
        return new EFileNotOpenForOutput(message);
      }
      
      public override object CreateInstance(string message, System.Exception innerException) {
        return new EFileNotOpenForOutput(message, innerException);
      }
    }
  }
  
  [TUnitName("Borland.Delphi.System")]
  public class EInvalidInput : ERuntimeError {
    
    /// <summary>
    /// As with EFileNotOpenForOutput, this forces the System unit to initialize before the type is
    /// used.
    /// </summary>
    static EInvalidInput() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }
    
    public EInvalidInput() {
    }
    
    public EInvalidInput(string message) : 
            base(message) {
    }
    
    public EInvalidInput(string message, System.Exception innerException) : 
            base(message, innerException) {
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CLSCompliantAttribute(false)]
    public class InvalidInputClass : Borland.Delphi.ERuntimeError.RuntimeErrorClass {
      
      public static EInvalidInput.InvalidInputClass Instance;
      
      public InvalidInputClass() {
        this.FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
        this.FClassParent = Borland.Delphi.ERuntimeError.RuntimeErrorClass.amf;
      }
      
      static InvalidInputClass() {
        // The order is the same here: Instance is set before the outer type's static
        // initialization runs.
        EInvalidInput.InvalidInputClass.Instance = new EInvalidInput.InvalidInputClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
      }
      
      public override object CreateInstance() {
        return new EInvalidInput();
      }
      
      public override object CreateInstance(string message) {
        return new EInvalidInput(message);
      }
      
      public override object CreateInstance(string message, System.Exception innerException) {
        return new EInvalidInput(message, innerException);
      }
    }
  }
}
