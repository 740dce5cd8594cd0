/*
 * Lets the runtime map Java class names in the push package to managed types. RegisterPackages
 * registers one package prefix with a lookup function, which resolves each class name through a
 * fixed table.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new[] {"com/huawei/hms/support/api/push"}, new global::System.Converter<string, global::System.Type> [] {lookup_com_huawei_hms_support_api_push_package});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null for a class not in the table; Type.GetType with false also returns
			// null, not an exception, when the type can't be loaded.
			if (type == null) return null;
			return global::System.Type.GetType (type, false);
		}

		static global::System.Type lookup_com_huawei_hms_support_api_push_package (string klass)
		{
			// The table is built on the first lookup; concurrent first calls may each build it,
			// but every build holds the same entries.
			if (package_com_huawei_hms_support_api_push_mappings == null) {
				package_com_huawei_hms_support_api_push_mappings = new string [] {
					"com/huawei/hms/support/api/push/HuaweiPush:HMS.Support.Push.HuaweiPush",
					"com/huawei/hms/support/api/push/HuaweiPushApiImp:HMS.Support.Push.HuaweiPushApiImp",
					"com/huawei/hms/support/api/push/PushException:HMS.Support.Push.PushException",
					"com/huawei/hms/support/api/push/PushReceiver:HMS.Support.Push.PushReceiver",
					"com/huawei/hms/support/api/push/PushReceiver$Event:HMS.Support.Push.PushReceiver/Event",
				};
			}
			return Lookup (package_com_huawei_hms_support_api_push_mappings, klass);
		}

		static  string[] package_com_huawei_hms_support_api_push_mappings;
	}
}
