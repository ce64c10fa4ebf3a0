/*
 * Defines an empty attribute and a nested factory whose shared Instance builds new copies of it;
 * both static constructors force another type's static initialization first.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;

  namespace Borland.Delphi
  {
    [TUnitNameAttribute("Borland.Delphi.System")]
    public class TConstantParamAttribute: global::System.Attribute
    {
        static TConstantParamAttribute()
        {
            // Makes sure the unit's static setup has run before this attribute is used.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
	public TConstantParamAttribute()
        {}
            
	#region Nested Types
		[ComVisible(false)]
		[CLSCompliant(false)]
		 public class ConstantParamAttributeFactory: ClassFactoryBase { public static ConstantParamAttributeFactory Instance;
	public ConstantParamAttributeFactory() {this.FInstanceTypeHandle = typeof(TConstantParamAttribute).TypeHandle;}
	static ConstantParamAttributeFactory()
	{
		Instance = new ConstantParamAttributeFactory();
		// Instance is assigned before the attribute's static constructor is forced to run.
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TConstantParamAttribute).TypeHandle);
	}
		/// <summary>
		/// Builds a fresh attribute on every call.
		/// </summary>
		public virtual global::System.Object CreateInstance()
		{
		return new TConstantParamAttribute();
	}}

	#endregion Nested Types

	}
 }
