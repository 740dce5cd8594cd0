// Stand-in for the SDK class of this name, whose archive can't be had: only what the binding reaches.
package com.huawei.hms.support.api.push;

public class HuaweiPush {
	public static HuaweiPushApi HuaweiPushApi = new HuaweiPushApiImp();
}
