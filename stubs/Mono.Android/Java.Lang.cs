// Stand-in for the Android runtime's .NET side, Java.Lang part: the peers that the binding's types
// derive from. A peer holds a global reference to its Java object.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// Makes no Java object: only the binding's constant classes, which are never created, call it.
		protected Object () {}

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = JNIEnv.Adopt (value, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		// Wraps a Java object in the binding registered for its class or nearest superclass that
		// is a T; for an interface T with none, in the invoker that T's Register attribute names.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var type = TypeManager.GetJavaToManagedType (handle, typeof (T));
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, new object [] { handle, transfer }, null)!;
		}
	}

	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = JNIEnv.Adopt (value, transfer);

		// Java's getMessage (), which is null when the Java exception holds no message.
		public override string Message => JNIEnv.CallStringMethod (Handle, "getMessage")!;
	}

	public class RuntimeException : Throwable {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
