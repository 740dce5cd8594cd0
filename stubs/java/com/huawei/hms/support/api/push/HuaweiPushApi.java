// Stand-in for the SDK interface of this name, whose archive can't be had: the binding calls none of its members.
package com.huawei.hms.support.api.push;

public interface HuaweiPushApi {
}
