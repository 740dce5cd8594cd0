using System;
using Android.Runtime;
using Java.Interop;

namespace HMS.Support.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.huawei.hms.support.api.push']/interface[@name='HuaweiPushApi']"
	[Register ("com/huawei/hms/support/api/push/HuaweiPushApi", "", "HMS.Support.Push.IHuaweiPushApiInvoker")]
	public partial interface IHuaweiPushApi : IJavaObject, IJavaPeerable {
	}
}
