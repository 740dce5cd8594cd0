using System;
using Android.Runtime;
using Xunit;

namespace HMS.Support.Push.Tests {

	public class BindingTests {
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
			Assert.Equal ("com.huawei.hms.support.api.push.PushException: set tags failed", new PushException (cause).Message);
		}
	}
}
