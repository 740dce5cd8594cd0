// Stand-in for the Android runtime's .NET side, Java.Interop part: the members through which the
// binding finds its Java class, creates its objects, reads static fields and maps Java classes.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	// One JNI jvalue, here always an object reference.
	public readonly struct JniArgumentValue {
		readonly IntPtr l;

		public JniArgumentValue (IntPtr value) => l = value;

		public JniArgumentValue (IJavaPeerable? value) => l = value?.PeerReference.Handle ?? IntPtr.Zero;
	}

	public sealed class JniType {
		internal JniType (string name) => PeerReference = new JniObjectReference (JNIEnv.Adopt (JNIEnv.FindClass (name), JniHandleOwnership.TransferLocalRef));

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		// Looked up on first use, so that no JVM starts before a binding is used.
		public JniType JniPeerType => jniPeerType ??= new JniType (jniPeerTypeName);

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticFields StaticFields { get; }
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

		// Allocates the object without running a constructor; FinishCreateInstance runs it once
		// the peer holds the handle.
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.AllocObject (members.JniPeerType.PeerReference.Handle));

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var jclass = members.JniPeerType.PeerReference.Handle;
			JNIEnv.CallNonvirtualVoidMethod (self.PeerReference.Handle, jclass, JNIEnv.GetMethodID (jclass, "<init>", constructorSignature), parameters);
		}
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members) => this.members = members;

		// encodedMember is the field's name, a dot, then its type signature.
		public JniObjectReference GetObjectValue (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return new JniObjectReference (JNIEnv.GetStaticObjectField (members.JniPeerType.PeerReference.Handle, encodedMember [..dot], encodedMember [(dot + 1)..]));
		}
	}

	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packageLookups = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (packageLookups)
				for (int i = 0; i < packages.Length; i++) {
					if (!packageLookups.TryGetValue (packages [i], out var list))
						packageLookups.Add (packages [i], list = new ());
					list.Add (lookups [i]);
				}
		}

		// Each mapping reads java/Class:Managed.Type; a nested type is written Outer/Inner there.
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.Length > javaType.Length && mapping [javaType.Length] == ':' && mapping.StartsWith (javaType, StringComparison.Ordinal))
					return mapping [(javaType.Length + 1)..].Replace ('/', '+');
			return null;
		}

		static Type? Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			lock (packageLookups)
				if (packageLookups.TryGetValue (slash < 0 ? "" : javaType [..slash], out var lookups))
					foreach (var lookup in lookups)
						if (lookup (javaType) is Type type)
							return type;
			return null;
		}

		internal static Type GetJavaToManagedType (IntPtr handle, Type target)
		{
			var jclass = JNIEnv.GetObjectClass (handle);
			while (jclass != IntPtr.Zero) {
				var type = Lookup (JNIEnv.GetClassName (jclass));
				if (type != null && target.IsAssignableFrom (type)) {
					JNIEnv.DeleteLocalRef (jclass);
					return type;
				}
				var super = JNIEnv.GetSuperclass (jclass);
				JNIEnv.DeleteLocalRef (jclass);
				jclass = super;
			}
			return target.IsInterface ? target.Assembly.GetType (target.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)! : target;
		}
	}
}
