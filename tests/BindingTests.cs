/*
 * xUnit checks of the binding against the in-process JVM that JNIEnv starts on first use. Each
 * fact creates or fetches Java objects through the binding, then compares their JNI class names,
 * messages and managed peer types.
 */
using System;
using Android.Runtime;
using Xunit;

namespace HMS.Support.Push.Tests {

	public class BindingTests {
		/// <summary>
		/// Slash form, as GetClassNameFromInstance returns names.
		/// </summary>
		const string Package = "com/huawei/hms/support/api/push/";

		[Fact]
		public void PushApiIsThePeerOfTheStaticField ()
		{
			var api = HuaweiPush.HuaweiPushApi;
			Assert.IsType<HuaweiPushApiImp> (api);
			Assert.Equal (Package + "HuaweiPushApiImp", JNIEnv.GetClassNameFromInstance (api.Handle));
		}

		[Fact]
		public void ConstructorsCreateJavaObjectsThatDisposeReleases ()
		{
			foreach (var (peer, name) in new (Java.Lang.Object, string) [] { (new HuaweiPush (), "HuaweiPush"), (new HuaweiPushApiImp (), "HuaweiPushApiImp") }) {
				Assert.Equal (Package + name, JNIEnv.GetClassNameFromInstance (peer.Handle));
				peer.Dispose ();
				// Dispose deletes the peer's global reference and zeroes Handle.
				Assert.Equal (IntPtr.Zero, peer.Handle);
			}
		}

		[Fact]
		public void PushExceptionMessageIsWhatJavaHolds ()
		{
			var cause = Assert.Throws<PushException> ((Action) (() => throw new PushException (PushException.ExcepitonSetTagsFailed)));
			Assert.Equal (Package + "PushException", JNIEnv.GetClassNameFromInstance (cause.Handle));
			Assert.Equal ("set tags failed", cause.Message);
			Assert.Null (Assert.Throws<PushException> ((Action) (() => throw new PushException ())).Message);
			Assert.Null (new PushException ((string?) null).Message);
			Assert.Equal ("wrapped", new PushException ("wrapped", cause).Message);
			// Java's Throwable(Throwable) constructor takes the cause's toString as its message,
			// which carries the dotted class name.
			Assert.Equal ("com.huawei.hms.support.api.push.PushException: set tags failed", new PushException (cause).Message);
		}

		[Fact]
		public void JavaObjectsOfThePackageComeBackAsTheirBindings ()
		{
			foreach (var created in new IJavaObject [] { new HuaweiPush (), new HuaweiPushApiImp (), new PushException (), new PushReceiver (), new PushReceiver.Event () }) {
				// DoNotTransfer makes GetObject add its own global reference, so the new peer is a
				// distinct object and the created one keeps its handle.
				var peer = Java.Lang.Object.GetObject<IJavaObject> (created.Handle, JniHandleOwnership.DoNotTransfer);
				Assert.IsType (created.GetType (), peer);
				Assert.NotSame (created, peer);
			}
		}

		[Fact]
		public void PushApiInvokerRefusesAnotherJavaType ()
		{
			var text = JNIEnv.NewString ("not a push API");
			// String's class chain has no IHuaweiPushApi binding, so GetObject builds the invoker
			// named by the Register attribute. TransferLocalRef hands it NewString's local
			// reference.
			var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IHuaweiPushApi> (text, JniHandleOwnership.TransferLocalRef));
			Assert.Contains ("'java/lang/String'", e.Message);
			Assert.Contains ("'com.huawei.hms.support.api.push.HuaweiPushApi'", e.Message);
		}
	}
}
