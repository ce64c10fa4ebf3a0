/*
 * Defines an attribute for methods and constructors that holds one name string, exposed read-only,
 * plus a nested factory that builds such attributes on request. Each static constructor forces
 * another class constructor to run first: the attribute's runs that of
 * Borland.Delphi.Units.System, and the factory's runs the attribute's.
 */
namespace Borland.Delphi {
    using System;

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    [TUnitName("Borland.Delphi.System")]
    public class TIdentifierAttribute : System.Attribute {
        
        /// <summary>
        /// Set only by the constructor and never reassigned, so the name is fixed once the
        /// attribute exists.
        /// </summary>
        private System.String FName;
        
        public TIdentifierAttribute(System.String Name) : 
                base() {
            FName = Name;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.String Name {
            get {
                return FName;
            }
        }

        static TIdentifierAttribute() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class IdentifierAttributeFactory : ClassFactoryBase {
            
            /// <summary>
            /// A single shared factory, created when the factory type is initialized.
            /// </summary>
            public static TIdentifierAttribute.IdentifierAttributeFactory SharedFactory = new TIdentifierAttribute.IdentifierAttributeFactory();
            
            public IdentifierAttributeFactory() : 
                    base() {
                // Stores the attribute's type handle in the inherited field.
                FInstanceTypeHandle = typeof(TIdentifierAttribute).TypeHandle;
            }

            static IdentifierAttributeFactory() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TIdentifierAttribute).TypeHandle);
            }
            
            public virtual object CreateAttribute(System.String Name) {
                // Every call returns a new attribute and passes Name through unchanged, including
                // null.
                return new TIdentifierAttribute(Name);
            }
        }
    }
}
