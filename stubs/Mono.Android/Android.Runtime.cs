// Stand-in for the Android runtime's .NET side, Android.Runtime part: only the members that the
// binding calls. JNIEnv starts a real JVM in-process from the JDK and does its work through JNI.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		// For an interface, the managed name of its invoker.
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static unsafe class JNIEnv {
		struct JavaVMInitArgs {
			public int Version;
			public int OptionCount;
			// Each JavaVMOption is an option string and an extra-info pointer.
			public IntPtr* Options;
			public byte IgnoreUnrecognized;
		}

		const int Version = 0x00010008;
		static readonly IntPtr vm = Start ();
		[ThreadStatic] static IntPtr env;

		static string JavaHome ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = Path.Combine (dir, "java");
				if (File.Exists (java))
					return Path.GetDirectoryName (Path.GetDirectoryName (File.ResolveLinkTarget (java, true)?.FullName ?? java))!;
			}
			throw new DllNotFoundException ("No JDK found: set JAVA_HOME or put java on PATH.");
		}

		// The host's part: one JVM a process, with the SDK's stand-ins on its class path, then
		// every loaded assembly's type registrations, as an Android app's runtime does.
		static IntPtr Start ()
		{
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (
					NativeLibrary.Load (Path.Combine (JavaHome (), "lib", "server", "libjvm.so")), "JNI_CreateJavaVM");
			var classPath = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location)!, "java-stubs.jar");
			IntPtr jvm, jenv;
			fixed (byte* option = Utf8 ("-Djava.class.path=" + classPath)) {
				IntPtr* options = stackalloc IntPtr [] { (IntPtr) option, IntPtr.Zero };
				var args = new JavaVMInitArgs { Version = Version, OptionCount = 1, Options = options };
				if (create (&jvm, &jenv, &args) != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed.");
			}
			HandleSegvOnAltStack ();
			AppDomain.CurrentDomain.AssemblyLoad += (_, e) => RegisterTypes (e.LoadedAssembly);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterTypes (assembly);
			return jvm;
		}

		[DllImport ("libc")]
		static extern int sigaction (int signal, byte* action, byte* old);

		// The JVM's SIGSEGV handler passes on what it doesn't own, such as a null reference in .NET
		// code, to .NET's, which must run on the alternate signal stack as .NET installed it, or the
		// process dies. glibc's 64-bit struct sigaction: handler, a 128-byte mask, then the flags.
		static void HandleSegvOnAltStack ()
		{
			const int SIGSEGV = 11, SA_ONSTACK = 0x08000000, FlagsOffset = 136;
			byte* action = stackalloc byte [256];
			sigaction (SIGSEGV, null, action);
			*(int*) (action + FlagsOffset) |= SA_ONSTACK;
			sigaction (SIGSEGV, action, null);
		}

		static void RegisterTypes (Assembly assembly) =>
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);

		static byte[] Utf8 (string text) => Encoding.UTF8.GetBytes (text + "\0");

		// Each thread attaches once; entry 4 of the JavaVM's table is AttachCurrentThread.
		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					IntPtr attached;
					if (((delegate* unmanaged<IntPtr, IntPtr*, void*, int>) (*(IntPtr**) vm) [4]) (vm, &attached, null) != 0)
						throw new InvalidOperationException ("AttachCurrentThread failed.");
					env = attached;
				}
				return env;
			}
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		// A Java exception left pending is cleared and thrown as its .NET peer.
		static IntPtr Check (IntPtr result)
		{
			var thrown = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
			if (thrown == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
			throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (thrown, JniHandleOwnership.TransferLocalRef)!;
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, jobject);

		public static void DeleteLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, jobject);

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, jobject);

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, jobject, jclass) != 0;

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, chars, text.Length));
		}

		// The JNI form of the name, such as java/lang/String.
		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var jclass = GetObjectClass (jobject);
			try {
				return GetClassName (jclass);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		internal static string GetClassName (IntPtr jclass) => CallStringMethod (jclass, "getName")!.Replace ('.', '/');

		internal static IntPtr GetSuperclass (IntPtr jclass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (10)) (Env, jclass);

		internal static IntPtr FindClass (string name)
		{
			fixed (byte* n = Utf8 (name))
				return Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (6)) (Env, n));
		}

		internal static IntPtr AllocObject (IntPtr jclass) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, jclass));

		internal static IntPtr GetMethodID (IntPtr jclass, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (33)) (Env, jclass, n, s));
		}

		internal static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (93)) (Env, jobject, jclass, method, args);
			Check (IntPtr.Zero);
		}

		internal static IntPtr GetStaticObjectField (IntPtr jclass, string name, string signature)
		{
			IntPtr field;
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				field = Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (144)) (Env, jclass, n, s));
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Env, jclass, field));
		}

		// Calls a no-argument method that returns a String; null for a Java null.
		internal static string? CallStringMethod (IntPtr jobject, string name)
		{
			var jclass = GetObjectClass (jobject);
			var method = GetMethodID (jclass, name, "()Ljava/lang/String;");
			DeleteLocalRef (jclass);
			var jstring = Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (36)) (Env, jobject, method, null));
			if (jstring == IntPtr.Zero)
				return null;
			var chars = new char [((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, jstring)];
			fixed (char* c = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (220)) (Env, jstring, 0, chars.Length, c);
			DeleteLocalRef (jstring);
			return new string (chars);
		}

		// Turns a reference into the global one that a peer keeps, as the ownership says.
		internal static IntPtr Adopt (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero || transfer == JniHandleOwnership.TransferGlobalRef)
				return handle;
			var global = NewGlobalRef (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return global;
		}
	}
}
