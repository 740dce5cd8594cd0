/*
 * Wraps a Java object that implements HuaweiPushApi so that managed code can hold it through
 * IHuaweiPushApi. Validate checks the handle against the interface class before the base
 * constructor takes ownership of it. The constructor then keeps a global reference to the object's
 * own runtime class, which ThresholdClass reports and Dispose releases.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace HMS.Support.Push {
	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/HuaweiPushApi", DoNotGenerateAcw=true)]
	internal class IHuaweiPushApiInvoker : global::Java.Lang.Object, global::HMS.Support.Push.IHuaweiPushApi {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface class;
		/// it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::HMS.Support.Push.IHuaweiPushApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::HMS.Support.Push.IHuaweiPushApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.huawei.hms.support.api.push.HuaweiPushApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is released before base disposal, and resetting it to zero makes a
			// repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHuaweiPushApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives this JNI frame; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/huawei/hms/support/api/push/HuaweiPushApi", typeof (IHuaweiPushApiInvoker));
	}
}
