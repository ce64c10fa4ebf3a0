/*
 * Keeps shared runtime state and helpers: a cache from type handles to metaclass objects, string
 * length and ordinal comparison that accept null, and a simple text-file writer. The text-file
 * routines record I/O failures in the thread-static InOutRes instead of throwing. bx then raises
 * and clears that error, so it must follow each call whose error matters. The static constructor
 * runs InitializeSystem before any member is used.
 */
using System;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Collections;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	public delegate void TVCLFreeNotify(object AInstance);
	
	public delegate string TVCLGetClassName(Type AType, string ASuggestedName);

	public delegate void _FinalizeHandler();
	
	public interface IFreeNotify
	{
		void BeforeFree();
	}
	
	public interface IProxySystemSupport
	{
		bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In]string AName, out MemberInfo ACode);
	}
}

namespace Borland.Delphi.Units
{
	public sealed class System
	{
		public static Encoding AnsiEncoding;
		
		/// <summary>
		/// Row 0 holds month lengths for common years and row 1 for leap years; only February
		/// differs, 28 against 29.
		/// </summary>
		public static readonly ushort[][] MonthDays = new ushort[2][] {new ushort[12] {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}, new ushort[12] {31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}};
		
		public static int RandSeed = 0;
		
		public static object SystemObject;
		
		[ThreadStatic] public static object ThreadObject;
		
		public static TVCLFreeNotify VCLFreeNotify;
		
		public static TVCLGetClassName VCLGetClassName;
		
		public static bool TraditionalClassNames = false;
		
		public static IProxySystemSupport ProxySystemSupport = null;
		
		internal static Thread LMainThread;
		
		internal static int LastRandSeed = -1;
		
		internal static Hashtable MetaTypeMap;

		internal static Hashtable MethodMaps;
		
		internal static _FinalizeHandler OnProcessExit;

		/// <summary>
		/// Each thread has its own pending I/O error, and null means none; bz stores it and bx
		/// rethrows and clears it.
		/// </summary>
		[ThreadStatic] internal static Exception InOutRes;

		static System()
		{
			InitializeSystem();
		}

		internal static void InitMetaTypeMap()
		{
			if (MetaTypeMap == null)
			{
				MetaTypeMap = new Hashtable();
			}
		}

		/// <summary>
		/// The table is cloned, extended and then swapped in, so a reader holding the previous
		/// reference never sees it change; an existing entry for the same handle is kept, not
		/// replaced.
		/// </summary>
		internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, object AClass)
		{
			Hashtable HashTableTemp;
			HashTableTemp = MetaTypeMap.Clone() as Hashtable;
			if (!HashTableTemp.Contains(ATypeHandle))
			{
				HashTableTemp.Add(ATypeHandle, AClass);
			}
			MetaTypeMap = HashTableTemp;
		}

		/// <summary>
		/// Results are cached per handle. The lookup first tries a nested Meta class, public or
		/// not, with a static Instance field. Failing that, it builds a new object of the base
		/// type's metaclass type and retargets it with SetInstanceType, or else creates a plain
		/// TClass. For example, a subclass of Report1 without its own metaclass gets a new
		/// MetaReport1 pointed at the subclass handle. The recursion up BaseType ends at
		/// System.Object, whose base is null.
		/// </summary>
		public static TClass GetClass(RuntimeTypeHandle ATypeHandle)
		{
			TClass result;
			Type MetaType;
			InitMetaTypeMap();
			result = MetaTypeMap[ATypeHandle] as TClass;
			if (result == null)
			{
				Type InstanceType;
				InstanceType = Type.GetTypeFromHandle(ATypeHandle);
				MetaType = InstanceType;
				if (!MetaType.IsSubclassOf(typeof(TClass)))
				{
					MetaType = MetaType.GetNestedType("Meta" + MetaType.Name, BindingFlags.Public | BindingFlags.NonPublic);
				}
				if (MetaType != null && MetaType.GetField("Instance") != null)
				{
					result = MetaType.GetField("Instance").GetValue(null) as TClass;
				}
				else
				{
					MetaType = InstanceType.BaseType;
					if (MetaType != null)
					{
						TClass BaseClass = GetClass(MetaType.TypeHandle);
						MetaType = BaseClass.GetType();
						if (MetaType.IsSubclassOf(typeof(TClass)))
						{
							ConstructorInfo Constructor = MetaType.GetConstructor(Type.EmptyTypes);
							if (Constructor != null)
							{
								result = Constructor.Invoke(null) as TClass;
								result.SetInstanceType(ATypeHandle);
							}
						}
					}
					if (result == null)
					{
						result = new TClass(ATypeHandle);
					}
				}
				AddtoMetaTypeMap(ATypeHandle, result);
			}
			return result;
		}

		public static TClass TypeInfo(object Obj)
		{
			TClass result;
			
			if (Obj == null) {
				result = null;
			} else if (Obj is TClass) {
				result = Obj as TClass;
			} else {
				result = GetClass(Type.GetTypeHandle(Obj));
			}
			return result;
		}

		internal static int GetMessageID(object Obj)
		{
			// The first public field is read as the message ID; it must hold an int, or the
			// unboxing cast throws.
			FieldInfo IDField = Obj.GetType().GetFields()[0];
			return (int)IDField.GetValue(Obj);
		}

		public static int Length([In]string S)
		{
			int result = 0;
			if (S != null)
			{
				result = S.Length;
			}
			return result;
		}

		/// <summary>
		/// Compares ordinally by char code, returns only -1, 0 or 1, and treats null as empty. For
		/// example, "abc" against "abd" stops at i = 3 with 'c' &lt; 'd', giving -1. "ab" against
		/// "abc" leaves the loop at i = 3, which fits only within R, giving -1.
		/// </summary>
		public static int CompareStr([In]string L, [In]string R)
		{
			int result;
			char L_char, R_char;
			int lenL = Length(L);
			int i;
			int lenR = Length(R);
			i = 1;
			while ((i <= lenL) && (i <= lenR))
			{
				L_char = L[i - 1];
				R_char = R[i - 1];
				if (L_char != R_char)
				{
					if (L_char < R_char)
					{
						result = -1;
					}
					else
					{
						result = 1;
					}
					return result;
				}
				i++;
			}
			if (i <= lenL)
			{
				result = 1;
			}
			else
			{
				if (i <= lenR)
				{
					result = -1;
				}
				else
				{
					result = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// AssignFile: gives the text file its name.
		/// </summary>
		public static void bv(ref Text F, string FileName)
		{
			if (F == null)
			{
				F = new Text();
			}
			F.FileName = FileName;
		}

		/// <summary>
		/// Rewrite: creates the file anew for writing. An I/O error is kept for the next bx.
		/// </summary>
		public static void bz(Text F)
		{
			try
			{
				// Passing false truncates any existing file, and text is written in AnsiEncoding.
				// Other exception types propagate at once instead of waiting for bx.
				F.Writer = new global::System.IO.StreamWriter(F.FileName, false, AnsiEncoding);
			}
			catch (Exception E) when (E is global::System.IO.IOException || E is UnauthorizedAccessException)
			{
				InOutRes = E;
			}
		}

		/// <summary>
		/// The {$I+} check after each I/O call: raises the pending I/O error, if any.
		/// </summary>
		public static void bx()
		{
			Exception E = InOutRes;
			// The error is cleared before throwing, so each one is raised only once.
			InOutRes = null;
			if (E != null)
			{
				throw E;
			}
		}

		/// <summary>
		/// CloseFile.
		/// </summary>
		public static void bw(Text F)
		{
			if (F.Writer != null)
			{
				F.Writer.Close();
				// Setting the writer to null makes a second close do nothing.
				F.Writer = null;
			}
		}

		public static void InitializeSystem()
		{
			SystemObject = new TCtlSystem();
			AnsiEncoding = Encoding.Default;
			// This records whichever thread triggers the static constructor.
			LMainThread = Thread.CurrentThread;
		}
	}
}
