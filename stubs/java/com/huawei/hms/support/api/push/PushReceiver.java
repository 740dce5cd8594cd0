// Stand-in for the SDK class of this name, whose archive can't be had: the class and its nested
// class, each with the public no-arg constructor that the binding calls.
package com.huawei.hms.support.api.push;

public class PushReceiver {
	public static class Event {
	}
}
