/*
 * Struct attribute holding a one-byte size, plus a nested factory whose shared Instance builds
 * these attributes through CreateAttribute. Each static constructor makes another type initializer
 * run: the attribute's runs the System unit's, and the factory's runs the attribute's.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi {

	[TUnitName("Borland.Delphi.System")]
	[AttributeUsage(AttributeTargets.Struct)]
	public class TShortStringAttribute : Attribute {
		/// <summary>
		/// A byte, so sizes are limited to 0–255.
		/// </summary>
		private byte FSize;

		public TShortStringAttribute(byte Size) {
			FSize = Size;
		}

		[Browsable(false)]
		public byte Size {
			get {
				return FSize;
			}
		}

		static TShortStringAttribute() {
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class ShortStringAttributeClass : ClassFactoryBase {
			public static ShortStringAttributeClass Instance;

			public ShortStringAttributeClass() {
				// Stores the attribute's type handle in the field inherited from ClassFactoryBase.
				FInstanceTypeHandle = typeof(TShortStringAttribute).TypeHandle;
			}

			static ShortStringAttributeClass() {
				Instance = new ShortStringAttributeClass();
				RuntimeHelpers.RunClassConstructor(typeof(TShortStringAttribute).TypeHandle);
			}

			public virtual object CreateAttribute(byte Size) {
				return new TShortStringAttribute(Size);
			}
		}
	}
}
