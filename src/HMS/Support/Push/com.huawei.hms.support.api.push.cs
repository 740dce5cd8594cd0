/*
 * Exposes Java push classes to managed code as peer objects. Each class holds a JniPeerMembers
 * table keyed by its JNI class name, and that table supplies the class handle, the member lookups
 * and the managed type reported to the runtime. Every public constructor creates a matching Java
 * instance only when no Java peer is attached yet, in two phases around SetHandle.
 * HuaweiPush.HuaweiPushApi reads a Java static field and wraps the result as IHuaweiPushApi. The
 * error-code and constant classes carry compile-time values only; they are abstract with
 * non-public constructors, so they cannot be instantiated or derived from outside this assembly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace HMS.Support.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HuaweiPush']"
	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/HuaweiPush", DoNotGenerateAcw=true)]
	public partial class HuaweiPush : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java HuaweiPush class, taken from the _members table rather than from
		/// any instance, so it is the same for every object of this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this table to find the methods and fields of this peer; every instance
		/// shares the one static table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both this and ThresholdType come from _members, so they always describe HuaweiPush
		/// itself; IHuaweiPushApiInvoker differs here, reporting the runtime class of the wrapped
		/// object instead.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this peer
		/// takes over the given reference.
		/// </summary>
		protected HuaweiPush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The name and type here match the Register attribute on the class, and every member and
		/// constructor lookup for HuaweiPush resolves through this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/huawei/hms/support/api/push/HuaweiPush", typeof (HuaweiPush));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HuaweiPush']/constructor[@name='HuaweiPush' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HuaweiPush () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, as when the runtime builds
			// this object for an existing Java instance, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType() rather than for HuaweiPush, so a managed
			// subclass gets an instance of its own Java type; the returned local reference is
			// handed to SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so the
			// peer is already linked if that constructor calls back into managed code.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object just attached; it relies on the
			// preceding SetHandle and must come after it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HuaweiPush']/field[@name='HuaweiPushApi']"
		[Register ("HuaweiPushApi")]
		public static IHuaweiPushApi HuaweiPushApi {
			get {
				// Reads the static field on every access, with no caching. TransferLocalRef passes
				// the local reference from GetObjectValue to GetObject, which returns an existing
				// managed peer or a new wrapper such as IHuaweiPushApiInvoker.
				return global::Java.Lang.Object.GetObject<IHuaweiPushApi> (_members.StaticFields.GetObjectValue ("HuaweiPushApi.Lcom/huawei/hms/support/api/push/HuaweiPushApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/HuaweiPushApiImp", DoNotGenerateAcw=true)]
	public partial class HuaweiPushApiImp : global::Java.Lang.Object, global::HMS.Support.Push.IHuaweiPushApi {
		/// <summary>
		/// Unlike HuaweiPush, this peer implements IHuaweiPushApi itself, and the package mapping
		/// names it, so the runtime can pick this type for Java objects of class HuaweiPushApiImp.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HuaweiPushApiImp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/huawei/hms/support/api/push/HuaweiPushApiImp", typeof (HuaweiPushApiImp));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HuaweiPushApiImp']/constructor[@name='HuaweiPushApiImp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HuaweiPushApiImp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-phase creation as in HuaweiPush: return if a peer exists, create for
			// GetType(), attach the handle, then run the Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/HmsPushConst$ErrorCode", DoNotGenerateAcw=true)]
	public abstract partial class HmsPushConstErrorCode : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='AGREE_PUSH_TERMS']"
		[Register ("AGREE_PUSH_TERMS")]
		public const int AgreePushTerms = 907122007;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='DISAGREE_PUSH_TERMS']"
		[Register ("DISAGREE_PUSH_TERMS")]
		public const int DisagreePushTerms = 907122008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='HAS_NOT_AGREE_PUSH_TERMS']"
		[Register ("HAS_NOT_AGREE_PUSH_TERMS")]
		public const int HasNotAgreePushTerms = 907122006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='NETWORK_INVALID']"
		[Register ("NETWORK_INVALID")]
		public const int NetworkInvalid = 907122005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PLUGIN_TOKEN_INVALID']"
		[Register ("PLUGIN_TOKEN_INVALID")]
		public const int PluginTokenInvalid = 907122004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PUSH_CLIENT_SYSTEM_ERROR']"
		[Register ("PUSH_CLIENT_SYSTEM_ERROR")]
		public const int PushClientSystemError = 907122018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PUSH_DEVICE_ID_TYPE_INVALID']"
		[Register ("PUSH_DEVICE_ID_TYPE_INVALID")]
		public const int PushDeviceIdTypeInvalid = 907122014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PUSH_IDENTIFY_EMPTY']"
		[Register ("PUSH_IDENTIFY_EMPTY")]
		public const int PushIdentifyEmpty = 907122012;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PUSH_IDENTIFY_INVALID']"
		[Register ("PUSH_IDENTIFY_INVALID")]
		public const int PushIdentifyInvalid = 907122013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PUSH_NETWORK_ERROR']"
		[Register ("PUSH_NETWORK_ERROR")]
		public const int PushNetworkError = 907122016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PUSH_NO_RIGHT']"
		[Register ("PUSH_NO_RIGHT")]
		public const int PushNoRight = 907122011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='PUSH_SERVER_ERROR']"
		[Register ("PUSH_SERVER_ERROR")]
		public const int PushServerError = 907122017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='REPORT_PARAM_INVALID']"
		[Register ("REPORT_PARAM_INVALID")]
		public const int ReportParamInvalid = 907122003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='REPORT_SYSTEM_ERROR']"
		[Register ("REPORT_SYSTEM_ERROR")]
		public const int ReportSystemError = 907122002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst.ErrorCode']/field[@name='REPORT_TAG_SUCCESS']"
		[Register ("REPORT_TAG_SUCCESS")]
		public const int ReportTagSuccess = 907122001;

		/// <summary>
		/// The internal constructor stops outside code from creating or deriving from this type,
		/// leaving only the constants above. They are C# const values, so callers compile the
		/// numbers into their own code and must be rebuilt if a value changes.
		/// </summary>
		internal HmsPushConstErrorCode ()
		{
		}
	}

	[global::System.Obsolete ("Use the 'HmsPushConstErrorCode' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/HmsPushConst$ErrorCode", DoNotGenerateAcw=true)]
	public abstract partial class HmsPushConstErrorCodeConsts : global::HMS.Support.Push.HmsPushConstErrorCode {

		/// <summary>
		/// Obsolete alias of HmsPushConstErrorCode that inherits the same constants; the private
		/// constructor, together with abstract, means it can never be instantiated or subclassed.
		/// </summary>
		private HmsPushConstErrorCodeConsts ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/HmsPushConst", DoNotGenerateAcw=true)]
	public abstract partial class HmsPushConst : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='HmsPushConst']/field[@name='NEW_LINE']"
		[Register ("NEW_LINE")]
		public const string NewLine = "\n\t";

		/// <summary>
		/// Like the error codes, NewLine is a const copied into callers at compile time; this type
		/// cannot be created or subclassed outside this assembly.
		/// </summary>
		internal HmsPushConst ()
		{
		}
	}

	[global::System.Obsolete ("Use the 'HmsPushConst' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/HmsPushConst", DoNotGenerateAcw=true)]
	public abstract partial class HmsPushConstConsts : global::HMS.Support.Push.HmsPushConst {

		/// <summary>
		/// Obsolete alias of HmsPushConst with no members of its own.
		/// </summary>
		private HmsPushConstConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']"
	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/PushException", DoNotGenerateAcw=true)]
	public partial class PushException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Peer for a Java RuntimeException subclass; the package mapping lets the runtime wrap
		/// Java instances of that class as this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PushException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The message constants below are plain strings; no constructor here uses them, so a
		/// caller must pass one explicitly as the message.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/huawei/hms/support/api/push/PushException", typeof (PushException));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_DEL_TAGS_FAILED']"
		[Register ("EXCEPITON_DEL_TAGS_FAILED")]
		public const string ExcepitonDelTagsFailed = "delete tags failed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_DEL_TAGS_LIST_NULL']"
		[Register ("EXCEPITON_DEL_TAGS_LIST_NULL")]
		public const string ExcepitonDelTagsListNull = "the key list of delete tags is null";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_DEL_TOKEN_FAILED']"
		[Register ("EXCEPITON_DEL_TOKEN_FAILED")]
		public const string ExcepitonDelTokenFailed = "delete token failed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_GET_TAGS_FAILED']"
		[Register ("EXCEPITON_GET_TAGS_FAILED")]
		public const string ExcepitonGetTagsFailed = "get tags failed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_NO_TAG_NEED_DEL']"
		[Register ("EXCEPITON_NO_TAG_NEED_DEL")]
		public const string ExcepitonNoTagNeedDel = "no tag need to delete";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_SET_TAGS_FAILED']"
		[Register ("EXCEPITON_SET_TAGS_FAILED")]
		public const string ExcepitonSetTagsFailed = "set tags failed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_TAGS_NULL']"
		[Register ("EXCEPITON_TAGS_NULL")]
		public const string ExcepitonTagsNull = "tags is null";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/field[@name='EXCEPITON_TOKEN_INVALID']"
		[Register ("EXCEPITON_TOKEN_INVALID")]
		public const string ExcepitonTokenInvalid = "push token invalid";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/constructor[@name='PushException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PushException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Each constructor returns early when a Java peer is already attached, leaving its
			// arguments unused.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/constructor[@name='PushException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PushException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a Java string local reference that this method owns; the finally
			// block frees it whether construction succeeds or throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// The argument array lives on the stack for this call only, and both
				// StartCreateInstance and FinishCreateInstance read it, so it is filled before
				// either runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The JNI signature selects the Java (String) constructor and matches the Register
				// attribute on this method.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/constructor[@name='PushException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe PushException (string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the message gets a new local reference; cause keeps the handle owned by the
			// caller's Throwable, so it is passed as is and not deleted here.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (cause);
				// The argument order, message then cause, follows the Java constructor signature
				// given in the string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushException']/constructor[@name='PushException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe PushException (global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No string is converted here, so unlike the message constructors there is nothing to
			// free and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cause);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushReceiver']"
	[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/PushReceiver", DoNotGenerateAcw=true)]
	public partial class PushReceiver : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushReceiver.Event']"
		[global::Android.Runtime.Register ("com/huawei/hms/support/api/push/PushReceiver$Event", DoNotGenerateAcw=true)]
		public partial class Event : global::Java.Lang.Object {
			/// <summary>
			/// Peer for the nested Java class PushReceiver$Event; the dollar sign is the JNI form
			/// of a nested class name, and the package mapping lists it under that name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Uses the nested JNI name, so the lookups for Event never resolve against the outer
			/// PushReceiver class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/huawei/hms/support/api/push/PushReceiver$Event", typeof (Event));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushReceiver.Event']/constructor[@name='PushReceiver.Event' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Event () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same two-phase creation as the outer classes.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// From here the members belong to PushReceiver itself; Event keeps its own separate
		/// _members table and class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java PushReceiver; transfer decides whether this
		/// peer takes over the given reference.
		/// </summary>
		protected PushReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/huawei/hms/support/api/push/PushReceiver", typeof (PushReceiver));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.huawei.hms.support.api.push']/class[@name='PushReceiver']/constructor[@name='PushReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PushReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object, as every public
			// constructor here does.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass of PushReceiver create an instance of its own Java
			// class instead of PushReceiver.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
