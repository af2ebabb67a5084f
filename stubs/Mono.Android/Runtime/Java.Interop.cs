// Stands in for the Android host runtime (Mono.Android / Java.Interop): the Java.Interop surface the
// generated bindings call. There is no JVM here: a JNI call returns its type's default, and a Java
// constructor gives a new handle.
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Java.Interop {

	public partial interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public enum JniObjectReferenceType {
		Invalid,
		Local,
		Global,
		WeakGlobal,
	}

	public partial struct JniObjectReference {
		public IntPtr Handle { get; private set; }
		public JniObjectReferenceType Type { get; private set; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		/// <summary>
		/// This stub only clears the caller's struct. Java.Interop's Dispose also deletes the
		/// local, global or weak global JNI reference named by Type, so nothing is released here.
		/// </summary>
		public static void Dispose (ref JniObjectReference reference)
		{
			reference = default;
		}

		public override string ToString () => "0x" + Handle.ToString ("x");
	}

	public partial struct JniArgumentValue {
		readonly long j;
		readonly double d;
		readonly IntPtr l;

		public JniArgumentValue (bool value)    { this = default; j = value ? 1 : 0; }
		public JniArgumentValue (sbyte value)   { this = default; j = value; }
		public JniArgumentValue (char value)    { this = default; j = value; }
		public JniArgumentValue (short value)   { this = default; j = value; }
		public JniArgumentValue (int value)     { this = default; j = value; }
		public JniArgumentValue (long value)    { this = default; j = value; }
		public JniArgumentValue (float value)   { this = default; d = value; }
		public JniArgumentValue (double value)  { this = default; d = value; }
		public JniArgumentValue (IntPtr value)  { this = default; l = value; }
		public JniArgumentValue (JniObjectReference value) { this = default; l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		public override string ToString () => l != IntPtr.Zero ? "l=" + l : (d != 0 ? "d=" + d : "j=" + j);
	}

	public partial class JniType {
		public JniType (string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference (JNIEnv.FindClass (classname), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public partial class JniPeerMembers {

		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }

		public JniType JniPeerType => jniPeerType ??= new JniType (JniPeerTypeName);

		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed partial class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// This stub ignores the signature, type and arguments and returns a fresh number from
			/// JNIEnv.NewHandle, whereas Java.Interop allocates a real Java object through JNI.
			/// FinishCreateInstance below is empty here.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JNIEnv.NewHandle (), JniObjectReferenceType.Local);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			/// <summary>
			/// Every Invoke method in this class, whether virtual, nonvirtual or abstract, ignores
			/// its member, target and arguments and returns the type's default (false, 0 or an
			/// invalid reference). Java.Interop makes the JNI call, which can raise a Java
			/// exception.
			/// </summary>
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// These static calls likewise return defaults instead of calling the Java class's
			/// static method.
			/// </summary>
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniInstanceFields {
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Field reads give the type's default and the SetValue overloads below drop the value,
			/// so a value set is never read back. Java.Interop reads and writes the Java field.
			/// </summary>
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => default;
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => default;
			public char GetCharValue (string encodedMember, IJavaPeerable self) => default;
			public short GetInt16Value (string encodedMember, IJavaPeerable self) => default;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => default;
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => default;
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => default;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;

			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, char value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed partial class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// As with instance fields, static reads give defaults and writes are dropped, unlike
			/// Java.Interop.
			/// </summary>
			public bool GetBooleanValue (string encodedMember) => default;
			public sbyte GetSByteValue (string encodedMember) => default;
			public char GetCharValue (string encodedMember) => default;
			public short GetInt16Value (string encodedMember) => default;
			public int GetInt32Value (string encodedMember) => default;
			public long GetInt64Value (string encodedMember) => default;
			public float GetSingleValue (string encodedMember) => default;
			public double GetDoubleValue (string encodedMember) => default;
			public JniObjectReference GetObjectValue (string encodedMember) => default;

			public void SetValue (string encodedMember, bool value) { }
			public void SetValue (string encodedMember, sbyte value) { }
			public void SetValue (string encodedMember, char value) { }
			public void SetValue (string encodedMember, short value) { }
			public void SetValue (string encodedMember, int value) { }
			public void SetValue (string encodedMember, long value) { }
			public void SetValue (string encodedMember, float value) { }
			public void SetValue (string encodedMember, double value) { }
			public void SetValue (string encodedMember, JniObjectReference value) { }
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public partial class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	[AttributeUsage (AttributeTargets.Constructor, AllowMultiple = false)]
	public partial class JniConstructorSignatureAttribute : Attribute {
		public JniConstructorSignatureAttribute (string memberSignature)
		{
			MemberSignature = memberSignature;
		}

		public string MemberSignature { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
	public partial class JniTypeSignatureAttribute : Attribute {
		public JniTypeSignatureAttribute (string simpleReference)
		{
			SimpleReference = simpleReference;
		}

		public string SimpleReference { get; }
		public bool GenerateJavaPeer { get; set; } = true;
	}

	// Keeps the package lookups the bindings' __TypeRegistrations hand in, and finds the managed
	// name for a Java class in a "java/Name:Managed.Name" mapping list.
	public static partial class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packageLookup = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages == null)
				throw new ArgumentNullException (nameof (packages));
			if (lookups == null)
				throw new ArgumentNullException (nameof (lookups));
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("`packages` and `lookups` arrays must have same number of elements.");

			lock (packageLookup) {
				for (int i = 0; i < packages.Length; ++i) {
					if (!packageLookup.TryGetValue (packages [i], out var list))
						packageLookup.Add (packages [i], list = new List<Converter<string, Type>> ());
					list.Add (lookups [i]);
				}
			}
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			foreach (var mapping in mappings) {
				int c = mapping.IndexOf (':');
				if (c == javaType.Length && string.CompareOrdinal (mapping, 0, javaType, 0, c) == 0)
					return mapping.Substring (c + 1);
			}
			return null;
		}
	}
}
