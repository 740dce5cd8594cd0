// The library's example: a console program that plays the app's part and calls the binding.
// Each argument is thrown as a PushException's message; an empty one stands for no message.
using System;
using Android.Runtime;
using HMS.Support.Push;

var api = HuaweiPush.HuaweiPushApi;
Console.WriteLine ($"HuaweiPush.HuaweiPushApi: {api.GetType ()}, Java class {JNIEnv.GetClassNameFromInstance (api.Handle)}");
using (var push = new HuaweiPush ())
	Console.WriteLine ($"new HuaweiPush (): Java class {JNIEnv.GetClassNameFromInstance (push.Handle)}");

foreach (var arg in args) {
	try {
		throw new PushException (arg.Length == 0 ? null : arg);
	} catch (PushException e) {
		Console.WriteLine ($"PushException ({(arg.Length == 0 ? "no message" : $"\"{arg}\"")}): Message {e.Message ?? "null"}");
		Console.WriteLine ($"  and with it as cause: Message {new PushException (e).Message}");
	}
}
Console.WriteLine ($"HmsPushConstErrorCode.ReportTagSuccess: {HmsPushConstErrorCode.ReportTagSuccess}");
